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
    /// Module installation for PowersportsSupport stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.PowersportsSupport)]
    public class PowersportsSupportModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PowersportsSupportModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// The StoreTypeCode of the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.PowersportsSupport;
        }

        /// <summary>
        /// The LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.PowersportsSupport;
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "t";
        }
    }
}
