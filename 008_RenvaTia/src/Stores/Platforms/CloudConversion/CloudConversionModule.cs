using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.CloudConversion
{
    /// <summary>
    /// StoreType for CloudConversion
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.CloudConversion)]
    [ComponentRegistration(RegistrationType.Self)]
    public class CloudConversionModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudConversionModule"/> class.
        /// </summary>
        public CloudConversionModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.CloudConversion;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.CloudConversion;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(CloudConversion);
    }
}
