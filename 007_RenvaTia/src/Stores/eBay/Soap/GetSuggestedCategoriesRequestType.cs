/*
 * Request carrying only a Query string, left out of the XML when null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetSuggestedCategoriesRequestType : AbstractRequestType {
        public string Query;
    }
}
