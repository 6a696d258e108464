/*
 * Request of preference flags; the first four bools have no Specified partner and are always
 * written, even as false, while the last two are sent only when their Specified flags are true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetUserPreferencesRequestType : AbstractRequestType {
        public bool ShowBidderNoticePreferences;

        public bool ShowCombinedPaymentPreferences;

        public bool ShowCrossPromotionPreferences;

        public bool ShowSellerPaymentPreferences;

        /// <summary>
        /// Unlike the flags above, this one and ShowSellerFavoriteItemPreferences drop out of the
        /// XML unless their Specified partner is set.
        /// </summary>
        public bool ShowEndOfAuctionEmailPreferences;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowEndOfAuctionEmailPreferencesSpecified;

        public bool ShowSellerFavoriteItemPreferences;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowSellerFavoriteItemPreferencesSpecified;
    }
}
