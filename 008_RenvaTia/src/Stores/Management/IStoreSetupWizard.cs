using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// A wizard that sets up a store: its store setup pages read and fill the store it holds
    /// </summary>
    public interface IStoreSetupWizard
    {
        /// <summary>
        /// The store being set up
        /// </summary>
        StoreEntity GetEditedStore();
    }
}
