using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.WooCommerce
{
    /// <summary>
    /// StoreType for WooCommerce
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.WooCommerce)]
    [ComponentRegistration(RegistrationType.Self)]
    public class WooCommerceModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WooCommerceModule"/> class.
        /// </summary>
        public WooCommerceModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) : base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.WooCommerce;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.WooCommerce;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(WooCommerce);
    }
}
