using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.LoadedCommerce
{
    /// <summary>
    /// StoreType for LoadedCommerce
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.LoadedCommerce)]
    [ComponentRegistration(RegistrationType.Self)]
    public class LoadedCommerceModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LoadedCommerceModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager)
            : base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.LoadedCommerce;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.LoadedCommerce;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(LoadedCommerce);
    }
}
