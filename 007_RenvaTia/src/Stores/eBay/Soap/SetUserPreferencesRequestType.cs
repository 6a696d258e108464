/*
 * Request holding six preference blocks, each a reference-type field written only when non-null,
 * so a caller can send just the preferences it sets; element order follows field declaration
 * order.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetUserPreferencesRequestType : AbstractRequestType {
        public BidderNoticePreferencesType BidderNoticePreferences;

        public CombinedPaymentPreferencesType CombinedPaymentPreferences;

        public CrossPromotionPreferencesType CrossPromotionPreferences;

        public SellerPaymentPreferencesType SellerPaymentPreferences;

        public SellerFavoriteItemPreferencesType SellerFavoriteItemPreferences;

        public EndOfAuctionEmailPreferencesType EndOfAuctionEmailPreferences;
    }
}
