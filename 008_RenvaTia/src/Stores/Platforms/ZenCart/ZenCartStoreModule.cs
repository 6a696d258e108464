using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.ZenCart
{
    /// <summary>
    /// Module implementation for ZenCart stores
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.ZenCart)]
    [ComponentRegistrationAttribute(ComponentLifetime.InstancePerDependency)]
    public class ZenCartStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ZenCartStoreModule(StoreEntity storeEntity, IMessageHelper messageHelper, ContentLoader contentLoader)
            : base(storeEntity, messageHelper, contentLoader)
        {
        }

        /// <summary>
        /// The store type code handled by this module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.ZenCart;
        }

        /// <summary>
        /// The source used when logging api calls
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.ZenCart;
        }

        /// <summary>
        /// The default value for this module
        /// </summary>
        public override string GetDefaultValue()
        {
            int key = 17;
            return ResourceLookup.CreateTimeout("", key);
        }
    }
}
