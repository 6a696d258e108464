/*
 * Request carrying a single PostID string, omitted when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetWantItNowPostRequestType : AbstractRequestType {
        public string PostID;
    }
}
