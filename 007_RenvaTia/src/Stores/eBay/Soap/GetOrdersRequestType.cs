/*
 * Order query carrying an OrderID list, a creation time range, role, status and listing type
 * filters, and pagination; each value-type filter is emitted only when its Specified flag is true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetOrdersRequestType : AbstractRequestType {
        /// <summary>
        /// Serializes as an OrderIDArray element wrapping one OrderID child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderID", IsNullable=false)]
        public string[] OrderIDArray;

        /// <summary>
        /// Setting CreateTimeFrom without CreateTimeFromSpecified leaves the range start out; the
        /// DateTime Kind controls the offset written.
        /// </summary>
        public System.DateTime CreateTimeFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateTimeFromSpecified;

        public System.DateTime CreateTimeTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateTimeToSpecified;

        public TradingRoleCodeType OrderRole;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderRoleSpecified;

        public OrderStatusCodeType OrderStatus;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderStatusSpecified;

        public ListingTypeCodeType ListingType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListingTypeSpecified;

        public PaginationType Pagination;
    }
}
