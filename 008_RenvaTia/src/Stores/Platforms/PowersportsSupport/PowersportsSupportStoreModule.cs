using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.PowersportsSupport
{
    /// <summary>
    /// Module for Powersport Support
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.PowersportsSupport)]
    public class PowersportsSupportStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PowersportsSupportStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.PowersportsSupport;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.PowersportsSupport;

        /// <summary>
        /// Get the module-specific URL fora  new store of this type.
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
