/*
 * Request with an optional Sort enum, sent only if SortSpecified is true, and a Pagination block
 * sent when non-null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetItemsAwaitingFeedbackRequestType : AbstractRequestType {
        public ItemSortTypeCodeType Sort;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortSpecified;

        public PaginationType Pagination;
    }
}
