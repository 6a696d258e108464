/*
 * Request naming zero or more details; each array entry is written as its own DetailName element
 * without a wrapper.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GeteBayDetailsRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlElementAttribute("DetailName")]
        public DetailNameCodeType[] DetailName;
    }
}
