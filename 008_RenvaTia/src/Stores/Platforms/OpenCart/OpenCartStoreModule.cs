using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.OpenCart
{
    /// <summary>
    /// Module implementation for OpenCart
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.OpenCart)]
    public class OpenCartStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpenCartStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator)
            : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OpenCart;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.OpenCart;

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
