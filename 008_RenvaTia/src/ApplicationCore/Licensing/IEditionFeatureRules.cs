using System.Collections.ObjectModel;
using RenvaTia.Editions;
using RenvaTia.Stores;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Rules for edition features
    /// </summary>
    public interface IEditionFeatureRules
    {
        /// <summary>
        /// Applies restrictions for the given store types
        /// </summary>
        void ApplyStoreTypeRestrictions(ObservableCollection<StoreTypeCode> store, StoreTypeCode? activeStore);

        /// <summary>
        /// Gets the edition feature
        /// </summary>
        EditionFeature GetEditionFeature();

        /// <summary>
        /// Gets the name of the feature
        /// </summary>
        string GetFeatureName();
    }
}
