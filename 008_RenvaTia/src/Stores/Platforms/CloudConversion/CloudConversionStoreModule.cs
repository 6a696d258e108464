using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.CloudConversion
{
    /// <summary>
    /// Represents the CloudConversion store.
    /// </summary>
    [ComponentRegistration]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.CloudConversion)]
    public class CloudConversionStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CloudConversionStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader requestFactory)
            : base(store, messageHelper, requestFactory)
        {
        }

        /// <summary>
        /// Store type code
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.CloudConversion;

        /// <summary>
        /// Gets the source for the given store module api logs
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.CloudConversion;

        /// <summary>
        /// Provides informative details about the store type
        /// </summary>
        public override string GetPlaceholder() => "CloudConversion offers a RenvaTia module from RenvaTia";
    }
}
