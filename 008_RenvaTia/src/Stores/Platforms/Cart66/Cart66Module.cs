using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.Cart66
{
    /// <summary>
    /// StoreType for Cart66 Lite
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.Cart66Lite)]
    [ComponentRegistration(RegistrationType.Self)]
    public class Cart66Module : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Cart66Module"/> class.
        /// </summary>
        public Cart66Module(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.Cart66Lite;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Cart66Lite;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => "Cart66Lite";
    }
}
