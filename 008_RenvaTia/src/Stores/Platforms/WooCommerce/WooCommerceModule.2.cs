using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.WooCommerce
{
    /// <summary>
    /// Module installation for WooCommerce stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.WooCommerce)]
    public class WooCommerceModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WooCommerceModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// The StoreTypeCode of the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.WooCommerce;
        }

        /// <summary>
        /// The LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.WooCommerce;
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "r";
        }
    }
}
