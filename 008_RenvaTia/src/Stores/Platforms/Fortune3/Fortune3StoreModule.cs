using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Fortune3
{
    /// <summary>
    /// Represents the Fortune3 store.
    /// </summary>
    [ComponentRegistration]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Fortune3)]
    public class Fortune3StoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Fortune3StoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader requestFactory)
            : base(store, messageHelper, requestFactory)
        {
        }

        /// <summary>
        /// Gets the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Fortune3;

        /// <summary>
        /// Gets the source for the given store module api logs
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Fortune3;

        /// <summary>
        /// Provides informative details about the store type
        /// </summary>
        public override string GetPlaceholder() => "Fortune3 offers a RenvaTia module from RenvaTia";
    }
}
