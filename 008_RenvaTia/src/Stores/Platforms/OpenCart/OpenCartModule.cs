using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.OpenCart
{
    /// <summary>
    /// StoreType for OpenCart
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.OpenCart)]
    [ComponentRegistration(RegistrationType.Self)]
    public class OpenCartModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OpenCartModule"/> class.
        /// </summary>
        public OpenCartModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OpenCart;

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.OpenCart;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(OpenCart);
    }
}
