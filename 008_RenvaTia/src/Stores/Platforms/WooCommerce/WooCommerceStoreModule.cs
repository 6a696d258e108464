using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.WooCommerce
{
    /// <summary>
    /// Module for Woo Commerce
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.WooCommerce)]
    public class WooCommerceStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WooCommerceStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Store type code
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.WooCommerce;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.WooCommerce;

        /// <summary>
        /// Get the module-specific URL fora  new store of this type.
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
