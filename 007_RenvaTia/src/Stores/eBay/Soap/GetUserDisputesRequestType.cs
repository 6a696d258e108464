/*
 * Dispute query with filter and sort enums, a modification time window and pagination; each enum
 * and DateTime is written only when its Specified flag is true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetUserDisputesRequestType : AbstractRequestType {
        public DisputeFilterTypeCodeType DisputeFilterType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeFilterTypeSpecified;

        public DisputeSortTypeCodeType DisputeSortType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeSortTypeSpecified;

        /// <summary>
        /// ModTimeFrom and ModTimeTo are independent, so either can be sent alone, and each
        /// DateTime's Kind sets the offset written.
        /// </summary>
        public System.DateTime ModTimeFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModTimeFromSpecified;

        public System.DateTime ModTimeTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModTimeToSpecified;

        public PaginationType Pagination;
    }
}
