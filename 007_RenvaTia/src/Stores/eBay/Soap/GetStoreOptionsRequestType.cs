/*
 * Request with no fields of its own, serializing only the inherited base members.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetStoreOptionsRequestType : AbstractRequestType {
    }
}
