using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.LiveSite
{
    /// <summary>
    /// StoreType for LiveSite.ws
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.LiveSite)]
    [ComponentRegistration(RegistrationType.Self)]
    internal class LiveSiteModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LiveSiteModule"/> class.
        /// </summary>
        public LiveSiteModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.LiveSite;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.LiveSite;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(LiveSite);
    }
}
