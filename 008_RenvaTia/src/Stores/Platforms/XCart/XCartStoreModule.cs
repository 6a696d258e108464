using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.XCart
{
    /// <summary>
    /// Module implementation for XCart stores
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.XCart)]
    [ComponentRegistrationAttribute(ComponentLifetime.InstancePerDependency)]
    internal class XCartStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public XCartStoreModule(StoreEntity storeEntity, IMessageHelper messageHelper, ContentLoader contentLoader)
            : base(storeEntity, messageHelper, contentLoader)
        {
        }

        /// <summary>
        /// The store type code handled by this module
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.XCart;
        }

        /// <summary>
        /// The source used when logging api calls
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.XCart;
        }

        /// <summary>
        /// The default value for this module
        /// </summary>
        public override string GetDefaultValue()
        {
            int key = 16;
            return ResourceLookup.CreateTimeout("", key);
        }
    }
}
