/*
 * Request filtering best offers by item and offer ID; BestOfferStatus is an enum, so it is sent
 * only when BestOfferStatusSpecified is set to true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetBestOffersRequestType : AbstractRequestType {
        public string ItemID;

        public string BestOfferID;

        public BestOfferStatusCodeType BestOfferStatus;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferStatusSpecified;
    }
}
