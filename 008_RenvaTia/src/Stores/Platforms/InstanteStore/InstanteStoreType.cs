using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.InstanteStore
{
    /// <summary>
    /// StoreType implementation for InstanteStore
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.InstanteStore)]
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class InstanteStoreType : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InstanteStoreType(StoreEntity store, IMessageHelper messageHelper, ContentLoader contentLoader)
            : base(store, messageHelper, contentLoader)
        {

        }

        /// <summary>
        /// Get the type code of the store.
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.InstanteStore;

        /// <summary>
        /// Get the API Log type
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.InstanteStore;

        /// <summary>
        /// Get the name for the store landing page.
        /// </summary>
        public override string StoreLandingPageName => "instantecouk";
    }
}
