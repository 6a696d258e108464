using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.PowersportsSupport
{
    /// <summary>
    /// StoreType for Powersports Support TX
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.PowersportsSupport)]
    [ComponentRegistration(RegistrationType.Self)]
    public class PowersportsSupportModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PowersportsSupportModule"/> class.
        /// </summary>
        public PowersportsSupportModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.PowersportsSupport;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.PowersportsSupport;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(PowersportsSupport);
    }
}
