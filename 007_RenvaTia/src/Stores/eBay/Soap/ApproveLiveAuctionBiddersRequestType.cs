/*
 * Request for live auction bidder approval; UserCatalogID and ApproveAllPending are written only
 * when their Specified flags are true, while BidApproval and AllApprovedBiddingLimit drop out when
 * null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ApproveLiveAuctionBiddersRequestType : AbstractRequestType {
        public int UserCatalogID;

        /// <summary>
        /// Set this to true along with UserCatalogID, otherwise the catalog ID is not serialized
        /// even when nonzero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserCatalogIDSpecified;

        public BidApprovalArrayType BidApproval;

        public bool ApproveAllPending;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproveAllPendingSpecified;

        public AmountType AllApprovedBiddingLimit;
    }
}
