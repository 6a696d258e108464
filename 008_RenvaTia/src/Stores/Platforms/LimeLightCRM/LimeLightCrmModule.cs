using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.LimeLightCRM
{
    /// <summary>
    /// StoreType for LimeLight CRM
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.LimeLightCRM)]
    [ComponentRegistration(RegistrationType.Self)]
    public class LimeLightCrmModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LimeLightCrmModule"/> class.
        /// </summary>
        public LimeLightCrmModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.LimeLightCRM;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.LimeLightCRM;

        /// <summary>
        /// Creates the online updater for this store
        /// </summary>
        public override OnlineUpdater CreateDownloader()
        {
            return new LimeLightOnlineUpdater(Store as GenericModuleStoreEntity);
        }

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(LimeLightCRM);
    }
}
