using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.Jigoshop
{
    /// <summary>
    /// Represents the Jigoshop store.
    /// </summary>
    [ComponentRegistration]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.Jigoshop)]
    public class JigoshopStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public JigoshopStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader requestFactory)
            : base(store, messageHelper, requestFactory)
        {
        }

        /// <summary>
        /// Gets the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.Jigoshop;

        /// <summary>
        /// Gets the source for the given store module api logs
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.Jigoshop;

        /// <summary>
        /// Provides informative details about the store type
        /// </summary>
        public override string GetPlaceholder() => "Jigoshop offers a RenvaTia module from RenvaTia";
    }
}
