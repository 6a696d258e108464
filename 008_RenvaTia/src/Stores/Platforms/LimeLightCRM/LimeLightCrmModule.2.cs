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
    /// Module installation for LimeLightCRM stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.LimeLight)]
    public class LimeLightCrmModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LimeLightCrmModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// The StoreTypeCode of the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.LimeLight;

        /// <summary>
        /// The LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.LimeLightCRM;

        /// <summary>
        /// Creates a LimeLight setup helper
        /// </summary>
        public override ModuleSetupHelper CreateSetupHelper()
        {
            return new LimeLightSetupHelper(Store as GenericModuleStoreEntity);
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "p";
        }
    }
}
