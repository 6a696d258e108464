/*
 * Request with no fields of its own; the XML carries only the inherited base members.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetLiveAuctionCatalogDetailsRequestType : AbstractRequestType {
    }
}
