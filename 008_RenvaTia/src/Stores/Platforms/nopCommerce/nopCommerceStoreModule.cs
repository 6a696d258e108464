using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.nopCommerce
{
    /// <summary>
    /// Module for nopCommerce
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.nopCommerce)]
    public class nopCommerceStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public nopCommerceStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator)
            : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.nopCommerce;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.nopCommerce;

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() =>
            "";
    }
}
