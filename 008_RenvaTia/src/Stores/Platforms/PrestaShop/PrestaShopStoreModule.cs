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
    /// Module for PrestaShop
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.PrestaShop)]
    public class PrestaShopStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PrestaShopStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Store type code
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.PrestaShop;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.PrestaShop;

        /// <summary>
        /// Get the module-specific URL fora  new store of this type.
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
