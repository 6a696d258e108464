using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.Shopp
{
    /// <summary>
    /// Implementation of IStoreModule for the Shopp store type
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Shopp)]
    public class ShoppStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShoppStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Shopp;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Shopp;

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
