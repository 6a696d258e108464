using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.LoadedCommerce
{
    /// <summary>
    /// Represents the LoadedCommerce store.
    /// </summary>
    [ComponentRegistration]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.LoadedCommerce)]
    public class LoadedCommerceStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LoadedCommerceStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader requestFactory)
            : base(store, messageHelper, requestFactory)
        {
        }

        /// <summary>
        /// Gets the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.LoadedCommerce;

        /// <summary>
        /// Gets the source for the given store module api logs
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.LoadedCommerce;

        /// <summary>
        /// Provides informative details about the store type
        /// </summary>
        public override string GetPlaceholder() => "LoadedCommerce offers a RenvaTia module from RenvaTia";
    }
}
