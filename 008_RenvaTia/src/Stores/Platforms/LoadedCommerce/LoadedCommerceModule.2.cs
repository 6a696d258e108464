using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.LoadedCommerce
{
    /// <summary>
    /// Module installation for LoadedCommerce stores
    /// </summary>
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.LoadedCommerce)]
    public class LoadedCommerceModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LoadedCommerceModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }

        /// <summary>
        /// The StoreTypeCode of the module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.LoadedCommerce;
        }

        /// <summary>
        /// The LogSource for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.LoadedCommerce;
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "l";
        }
    }
}
