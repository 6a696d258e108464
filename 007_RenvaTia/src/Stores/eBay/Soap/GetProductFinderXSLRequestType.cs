/*
 * Request naming a file and its version as two string elements, each omitted when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetProductFinderXSLRequestType : AbstractRequestType {
        public string FileName;

        public string FileVersion;
    }
}
