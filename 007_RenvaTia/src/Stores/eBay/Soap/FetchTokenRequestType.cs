/*
 * Request with a single SecretID string, omitted from the XML when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class FetchTokenRequestType : AbstractRequestType {
        public string SecretID;
    }
}
