using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Stores;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Communication;

namespace RenvaTia.Stores.Platforms.osCommerce
{
    /// <summary>
    /// Store module for the osCommerce sales channel
    /// </summary>
    [KeyedComponent(typeof(IStoreModule), StoreTypeCode.osCommerce)]
    [Component(RegistrationType.Self)]
    public class OsCommerceStoreModule : GenericModuleOnlineUpdater
    {
        /// <summary>
        /// Gets the type of platform 
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.osCommerce;

        /// <summary>
        /// Gets the api log source 
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.OSCommerce;

        /// <summary>
        /// Gets the blank value
        /// </summary>
        public override string GetBlankValue() => "";

        /// <summary>
        /// Constructor
        /// </summary>
        public OsCommerceStoreModule(StoreEntity store, IMessageHelper messageHelper, ISqlAdapterFactory sqlAdapterFactory)
            : base(store, messageHelper, sqlAdapterFactory)
        {

        }
    }
}
