/*
 * Listing search request for one category with many optional filters; every value-type filter has
 * a Specified partner that must be true for it to be sent, while Pagination, SearchLocation and
 * ProximitySearch are sent only when non-null.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetCategoryListingsRequestType : AbstractRequestType {
        public bool MotorsGermanySearchable;

        /// <summary>
        /// XmlIgnore keeps flags like this out of the XML, but XmlSerializer reads them to decide
        /// whether the paired field is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MotorsGermanySearchableSpecified;

        public string CategoryID;

        /// <summary>
        /// Currency always holds some enum member, so CurrencySpecified is what separates not sent
        /// from the first member.
        /// </summary>
        public CurrencyCodeType Currency;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencySpecified;

        public ItemTypeFilterCodeType ItemTypeFilter;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemTypeFilterSpecified;

        public CategoryListingsSearchCodeType SearchType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SearchTypeSpecified;

        public CategoryListingsOrderCodeType OrderBy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderBySpecified;

        public PaginationType Pagination;

        public SearchLocationType SearchLocation;

        public ProximitySearchType ProximitySearch;

        public bool IncludeGetItFastItems;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeGetItFastItemsSpecified;

        public PaymentMethodSearchCodeType PaymentMethod;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentMethodSpecified;

        /// <summary>
        /// Setting IncludeCondition = true without IncludeConditionSpecified still omits the
        /// element; the same holds for IncludeFeedback below.
        /// </summary>
        public bool IncludeCondition;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeConditionSpecified;

        public bool IncludeFeedback;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeFeedbackSpecified;
    }
}
