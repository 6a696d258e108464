/*
 * Request whose ProductSearch array entries are each written as a separate ProductSearch element
 * without a wrapper.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetProductSearchResultsRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlElementAttribute("ProductSearch")]
        public ProductSearchType[] ProductSearch;
    }
}
