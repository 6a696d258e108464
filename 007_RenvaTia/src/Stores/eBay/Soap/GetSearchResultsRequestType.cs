/*
 * Gathers every criterion of an item search: query, category, flags, price, location, seller,
 * store and product filters, end and modification time windows, paging and sort order. Criteria of
 * reference type are left out while null. Each bool, int, DateTime and enum criterion has a
 * matching Specified flag, and XmlSerializer writes the criterion only when that flag is true, so
 * setting a value without its flag has no effect on the request.
 */
using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetSearchResultsRequestType : AbstractRequestType {
		
		public bool MotorsGermanySearchable;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MotorsGermanySearchableSpecified;
		
		public string Query;

		public string CategoryID;
		
		/// <summary>
		/// Each flag becomes a separate SearchFlags element, and an empty or null array sends no
		/// flags.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("SearchFlags")]
		public SearchFlagsCodeType[] SearchFlags;

		public PriceRangeFilterType PriceRangeFilter;
		
		public ProximitySearchType ProximitySearch;

		public ItemTypeFilterCodeType ItemTypeFilter;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ItemTypeFilterSpecified;

		public SearchTypeCodeType SearchType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SearchTypeSpecified;

		public UserIdFilterType UserIdFilter;

		public SearchLocationFilterType SearchLocationFilter;
		
		public SearchStoreFilterType StoreSearchFilter;
		
		public SearchSortOrderCodeType Order;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OrderSpecified;

		public PaginationType Pagination;
		
		public SearchRequestType SearchRequest;
		
		public string ProductID;
		
		public ExternalProductIDType ExternalProductID;
		
		public RequestCategoriesType Categories;
		
		/// <summary>
		/// When TotalOnlySpecified is true, a TotalOnly of false is still sent, because the flag,
		/// not the value, decides inclusion.
		/// </summary>
		public bool TotalOnly;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TotalOnlySpecified;
		
		/// <summary>
		/// EndTimeFrom and EndTimeTo are sent independently through their own flags, so setting
		/// only EndTimeFromSpecified sends a lower bound alone.
		/// </summary>
		public System.DateTime EndTimeFrom;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndTimeFromSpecified;
		
		public System.DateTime EndTimeTo;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EndTimeToSpecified;
		
		public System.DateTime ModTimeFrom;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ModTimeFromSpecified;
		
		public bool IncludeGetItFastItems;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeGetItFastItemsSpecified;
		
		public PaymentMethodSearchCodeType PaymentMethod;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentMethodSpecified;
		
		public GranularityLevelCodeType GranularityLevel;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool GranularityLevelSpecified;
		
		public bool ExpandSearch;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExpandSearchSpecified;
		
		public bool Lot;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LotSpecified;
		
		public bool AdFormat;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AdFormatSpecified;
		
		/// <summary>
		/// Quantity and QuantityOperator are sent separately, so a quantity goes out without its
		/// operator unless both flags are set.
		/// </summary>
		public int Quantity;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool QuantitySpecified;
		
		public QuantityOperatorCodeType QuantityOperator;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool QuantityOperatorSpecified;
		
		public SellerBusinessCodeType SellerBusinessType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SellerBusinessTypeSpecified;
		
		public bool DigitalDelivery;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DigitalDeliverySpecified;
		
		public bool IncludeCondition;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeConditionSpecified;
		
		public bool IncludeFeedback;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IncludeFeedbackSpecified;
		
		/// <summary>
		/// CharityID is an int here, unlike the string IDs elsewhere, and is written only when
		/// CharityIDSpecified is true.
		/// </summary>
		public int CharityID;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CharityIDSpecified;
	}
}
