/*
 * Request with Pagination, UserID and FeedbackID, each a reference type left out of the XML when
 * null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetFeedbackRequestType : AbstractRequestType {
        public PaginationType Pagination;

        public string UserID;

        public string FeedbackID;
    }
}
