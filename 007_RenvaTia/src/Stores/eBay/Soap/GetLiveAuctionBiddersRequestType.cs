/*
 * Request for live auction bidders; UserCatalogID needs UserCatalogIDSpecified, BidderStatus
 * repeats as separate elements, and Pagination is sent when non-null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetLiveAuctionBiddersRequestType : AbstractRequestType {
        public int UserCatalogID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserCatalogIDSpecified;

        /// <summary>
        /// Each status becomes its own BidderStatus element, so several statuses can go in one
        /// request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BidderStatus")]
        public BidderStatusCodeType[] BidderStatus;

        public PaginationType Pagination;
    }
}
