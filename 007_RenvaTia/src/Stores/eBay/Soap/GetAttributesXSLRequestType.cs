/*
 * Request naming a file and file version as two string elements, each dropped when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetAttributesXSLRequestType : AbstractRequestType {
        public string FileName;

        public string FileVersion;
    }
}
