/*
 * Seller listing query with end and start time windows, a numeric Sort, pagination, granularity, a
 * SKU list and a watch-count flag; each value-type field is emitted only when its Specified
 * partner is true.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetSellerListRequestType : AbstractRequestType {
        public string UserID;

        public System.DateTime EndTimeFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeFromSpecified;

        public System.DateTime EndTimeTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeToSpecified;

        /// <summary>
        /// Sort is a plain int, so no enum constrains it; with SortSpecified false it is omitted
        /// even when nonzero.
        /// </summary>
        public int Sort;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortSpecified;

        public System.DateTime StartTimeFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeFromSpecified;

        public System.DateTime StartTimeTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeToSpecified;

        public PaginationType Pagination;

        /// <summary>
        /// GranularityLevel is an enum, so GranularityLevelSpecified is needed to leave it out
        /// rather than send its first member.
        /// </summary>
        public GranularityLevelCodeType GranularityLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GranularityLevelSpecified;

        /// <summary>
        /// Serializes as SKUArray wrapping one SKU child per entry; a null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("SKU", IsNullable=false)]
        public string[] SKUArray;

        public bool IncludeWatchCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeWatchCountSpecified;
    }
}
