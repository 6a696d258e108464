using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.PrestaShop
{
    /// <summary>
    /// Module installation for PrestaShop stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.PrestaShop)]
    public class PrestaShopModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrestaShopModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// The StoreTypeCode of the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.PrestaShop;
        }

        /// <summary>
        /// The LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.PrestaShop;
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "c";
        }
    }
}
