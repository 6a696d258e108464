/*
 * Request pairing an OfferType with an ItemID, written Offer first and then ItemID.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PlaceOfferRequestType : AbstractRequestType {
        public OfferType Offer;

        public string ItemID;
    }
}
