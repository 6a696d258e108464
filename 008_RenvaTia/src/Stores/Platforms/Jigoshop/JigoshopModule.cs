using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.Jigoshop
{
    /// <summary>
    /// StoreType for Jigoshop
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.Jigoshop)]
    [ComponentRegistration(RegistrationType.Self)]
    public class JigoshopModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JigoshopModule"/> class.
        /// </summary>
        public JigoshopModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.Jigoshop;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Jigoshop;

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(Jigoshop);
    }
}
