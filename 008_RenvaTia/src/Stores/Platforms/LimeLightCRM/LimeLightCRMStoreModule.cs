using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.LimeLightCRM
{
    /// <summary>
    /// Module for LimeLight CRM
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.LimeLightCRM)]
    public class LimeLightCRMStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LimeLightCRMStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.LimeLightCRM;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.LimeLightCRM;

        /// <summary>
        /// Create the client used to download from the store
        /// </summary>
        public override GenericModuleClient CreateDownloader() => new LimeLightCrmStore(Store as GenericModuleStoreEntity);

        /// <summary>
        /// Module key
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
