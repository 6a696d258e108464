using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Cart66
{
    /// <summary>
    /// Represents the Cart66 store.
    /// </summary>
    [ComponentRegistration]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Cart66)]
    public class Cart66StoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Cart66StoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader requestFactory)
            : base(store, messageHelper, requestFactory)
        {
        }

        /// <summary>
        /// Gets the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Cart66;

        /// <summary>
        /// Gets the source for the given store module api logs
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Cart66Lite;

        /// <summary>
        /// Provides informative details about the store type
        /// </summary>
        public override string GetPlaceholder() => "Cart66 offers a RenvaTia module from RenvaTia";
    }

    /// <summary>
    /// Represents the Cart66Pro store.
    /// </summary>
    [ComponentRegistration]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Cart66Pro)]
    public class Cart66ProStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Cart66ProStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader requestFactory)
            : base(store, messageHelper, requestFactory)
        {
        }

        /// <summary>
        /// Gets the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Cart66Pro;

        /// <summary>
        /// Gets the source for the given store module api logs
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Cart66Pro;

        /// <summary>
        /// Provides informative details about the store type
        /// </summary>
        public override string GetPlaceholder() => "Cart66 Pro offers a RenvaTia module from RenvaTia";
    }
}
