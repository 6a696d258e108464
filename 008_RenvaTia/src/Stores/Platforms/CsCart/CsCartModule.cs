using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.CsCart
{
    /// <summary>
    /// StoreType for CsCart
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.CsCart)]
    [ComponentRegistration(RegistrationType.Self)]
    public class CsCartModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CsCartModule"/> class.
        /// </summary>
        public CsCartModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.CsCart;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.CsCart;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(CsCart);
    }
}
