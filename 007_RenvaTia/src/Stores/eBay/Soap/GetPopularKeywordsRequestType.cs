/*
 * Request for keywords across one or more categories; CategoryID repeats as separate elements, and
 * IncludeChildCategories and MaxKeywordsRetrieved are sent only when their Specified flags are
 * true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetPopularKeywordsRequestType : AbstractRequestType {
        [System.Xml.Serialization.XmlElementAttribute("CategoryID")]
        public string[] CategoryID;

        public bool IncludeChildCategories;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeChildCategoriesSpecified;

        /// <summary>
        /// With MaxKeywordsRetrievedSpecified false the limit is omitted, even if set to a nonzero
        /// value.
        /// </summary>
        public int MaxKeywordsRetrieved;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxKeywordsRetrievedSpecified;

        public PaginationType Pagination;
    }
}
