using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.Fortune3
{
    /// <summary>
    /// StoreType for Fortune3
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.Fortune3)]
    [ComponentRegistration(RegistrationType.Self)]
    public class Fortune3Module : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Fortune3Module"/> class.
        /// </summary>
        public Fortune3Module(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.Fortune3;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Fortune3;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(Fortune3);
    }
}
