/*
 * Request with an AttributeSystemVersion string and one AttributeSetID element per array entry,
 * none when the array is null or empty.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetProductSearchPageRequestType : AbstractRequestType {
        public string AttributeSystemVersion;

        [System.Xml.Serialization.XmlElementAttribute("AttributeSetID")]
        public int[] AttributeSetID;
    }
}
