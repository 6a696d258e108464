/*
 * Request with an AttributeSystemVersion string and zero or more ProductFinderID int elements, one
 * element per array entry.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetProductFinderRequestType : AbstractRequestType {
        public string AttributeSystemVersion;

        [System.Xml.Serialization.XmlElementAttribute("ProductFinderID")]
        public int[] ProductFinderID;
    }
}
