/*
 * Provides the osCommerce variant of the generic store module. Attributes register it against
 * StoreRateResolver under StoreTypeCode.OsCommerce and with ComponentLifetime.Self. It keeps the
 * base behaviour and overrides only the type code, the API log source and the placeholder text.
 */
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.Platforms.osCommerce
{
    /// <summary>
    /// osCommerce StoreType implementation
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.OsCommerce)]
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    public class OsCommerceStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Adds no setup of its own and passes all three dependencies unchanged to
        /// GenericStoreModule.
        /// </summary>
        public OsCommerceStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader contentLoader) : 
            base (store, messageHelper, contentLoader)
        {
        }

        /// <summary>
        /// The type code of the Store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.OsCommerce;

        /// <summary>
        /// Pairs with GetStoreTypeCode, so that API calls from this module are logged under the
        /// osCommerce source.
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.OSCommerce;

        /// <summary>
        /// Gets the description of the store.
        /// </summary>
        public override string GetPlaceholder() => "and osCommerce are registered trademarks of osCommerce LTD.\n\n" +
            "osCommerce increases your business by expanding the number of marketplaces your orders download from " +
            "to include anywhere your Ubercart/Drupal Commerce store is listed.\n\n" +
            "You'll need an osCommerce account to use this type of store. " +
            "You can visit osCommerce's website below to create an account.";
    }
}
