/*
 * Request holding ProductSearch entries, each written as its own ProductSearch element directly
 * inside the request.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetProductFamilyMembersRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlElementAttribute("ProductSearch")]
        public ProductSearchType[] ProductSearch;
    }
}
