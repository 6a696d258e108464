using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.Shopperpress
{
    /// <summary>
    /// Implementation of the Shopperpress module
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Shopperpress)]
    public class ShopperpressStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShopperpressStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Shopperpress;

        /// <summary>
        /// Log souce for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Shopperpress;

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
