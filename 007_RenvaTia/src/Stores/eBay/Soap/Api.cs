/*
 * Declares XML-serializable data classes for a SOAP web-service API. They cover search, pagination
 * and filter shapes, plus an abstract request base with concrete request messages derived from it.
 * Each class is a plain set of public fields with no behavior, and System.Xml.Serialization maps
 * those fields to elements in the namespace named on the class's XmlType attribute. Data moves
 * only when callers fill fields and the serializer writes them, or when the serializer reads a
 * response into them. A value-type field paired with a bool named after it plus Specified is
 * written only when that flag is true, and the serializer sets the flag when it reads the element.
 * Request classes inherit the shared header fields and the Any catch-all from the abstract base,
 * which lists its subtypes through XmlInclude so they can be serialized polymorphically.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    /// <summary>
    /// Describes one product search: the attribute set and finder to use, optional sort and paging,
    /// attribute criteria and keywords. Nothing here checks that the fields agree with each other,
    /// so the serializer writes whatever combination the caller sets.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ProductSearchType {
        
        /// <summary>
        /// The serializer leaves null strings out of the output, so an unset ProductSearchID
        /// produces no element at all.
        /// </summary>
        public string ProductSearchID;
        
        /// <summary>
        /// AttributeSetID has no Specified partner, so it is always written: leaving it unset sends
        /// 0 rather than omitting the element.
        /// </summary>
        public int AttributeSetID;
        
        public int ProductFinderID;
        
        /// <summary>
        /// This flag pattern is used throughout the file. The serializer writes ProductFinderID
        /// only when this flag is true, so setting ProductFinderID to 7 without the flag sends
        /// nothing. On read, the serializer sets the flag to true when the element was present,
        /// which is how a caller tells a real 0 from an absent value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductFinderIDSpecified;
        
        public string ProductID;
        
        /// <summary>
        /// SortAttributeID and MaxChildrenPerFamily follow the same flag rule as ProductFinderID.
        /// </summary>
        public int SortAttributeID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortAttributeIDSpecified;
        
        public int MaxChildrenPerFamily;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxChildrenPerFamilySpecified;
        
        /// <summary>
        /// XmlElement on an array flattens it: each entry becomes its own sibling SearchAttributes
        /// element with no wrapper, so two entries produce two consecutive SearchAttributes
        /// elements. A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SearchAttributes")]
        public SearchAttributesType[] SearchAttributes;
        
        /// <summary>
        /// A null Pagination is omitted. When it is set, its own Specified flags decide which of
        /// its members appear.
        /// </summary>
        public PaginationType Pagination;
        
        /// <summary>
        /// Setting this to true has no effect on the output unless AvailableItemsOnlySpecified is
        /// also true, because a bool's false default cannot be told apart from unset.
        /// </summary>
        public bool AvailableItemsOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableItemsOnlySpecified;
        
        public string QueryKeywords;
        
        /// <summary>
        /// Unlike SearchAttributes, this array is wrapped. The serializer writes one
        /// CharacteristicSetIDs element holding an ID child per string, so two strings give one
        /// wrapper with two ID children. With IsNullable false, null entries are skipped instead of
        /// being written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("ID", IsNullable=false)]
        public string[] CharacteristicSetIDs;
        
        /// <summary>
        /// Catch-all for elements that match no field. On read the serializer stores them here, and
        /// on write it emits them back, so elements this class does not model survive a round trip.
        /// Every Any field in this namespace plays the same role.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// One attribute criterion inside a search: the attribute ID, optional date or range
    /// qualifiers, and the values to match. It appears as repeated entries in ProductSearchType and
    /// SearchRequestType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SearchAttributesType {
        
        /// <summary>
        /// Always written, so 0 is sent if the caller never sets it.
        /// </summary>
        public int AttributeID;
        
        public DateSpecifierCodeType DateSpecifier;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecifierSpecified;
        
        /// <summary>
        /// An enum field always holds some value, so leaving RangeSpecifierSpecified false is the
        /// only way to send no range at all.
        /// </summary>
        public RangeCodeType RangeSpecifier;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RangeSpecifierSpecified;
        
        /// <summary>
        /// Flattened like SearchAttributes: one ValueList element is written per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValueList")]
        public ValType[] ValueList;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Holds the page size and page number used by search, account and transaction requests. Each
    /// number is optional through its flag. For example, EntriesPerPage 50 and PageNumber 3 with
    /// both flags true asks for the third page of fifty. With both flags false and Any null, only
    /// an empty Pagination element is written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PaginationType {
        
        public int EntriesPerPage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntriesPerPageSpecified;
        
        public int PageNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageNumberSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Selection options for one list section: whether to include it, its sort order and a cap on
    /// results. Each option is optional through its Specified flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class MyeBaySelectionType {
        
        /// <summary>
        /// Include false with IncludeSpecified true sends an explicit false, which differs from
        /// leaving the flag false and sending nothing.
        /// </summary>
        public bool Include;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeSpecified;
        
        public SortOrderCodeType Sort;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortSpecified;
        
        public int MaxResults;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxResultsSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Options for one item list: inclusion, a listing type filter, sort, a time window in days,
    /// whether notes are added, and paging. Every value-type option has its own Specified flag, so
    /// any subset of them can be sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ItemListCustomizationType {
        
        public bool Include;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeSpecified;
        
        public ListingTypeCodeType ListingType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListingTypeSpecified;
        
        public ItemSortTypeCodeType Sort;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortSpecified;
        
        /// <summary>
        /// DurationInDays is sent only with DurationInDaysSpecified; a value such as 30 with the
        /// flag false is dropped without notice.
        /// </summary>
        public int DurationInDays;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationInDaysSpecified;
        
        public bool IncludeNotes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeNotesSpecified;
        
        /// <summary>
        /// This nests a separate PaginationType, so the page size for this list is set
        /// independently of any other list in the same request.
        /// </summary>
        public PaginationType Pagination;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Unlike most types here, this class has no Any field, so elements it does not know are not
    /// kept when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ReminderCustomizationType {
        
        public int DurationInDays;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationInDaysSpecified;
        
        public bool Include;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeSpecified;
    }
    
    /// <summary>
    /// Limits on category data: categories only, caps on top-level and sub-categories, and depth.
    /// Like ReminderCustomizationType, it has no Any field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class RequestCategoriesType {
        
        public bool CategoriesOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoriesOnlySpecified;
        
        public int MaxCategories;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxCategoriesSpecified;
        
        public int MaxSubcategories;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxSubcategoriesSpecified;
        
        /// <summary>
        /// Levels, like the caps above it, reaches the wire only when its flag is true.
        /// </summary>
        public int Levels;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelsSpecified;
    }
    
    /// <summary>
    /// A narrower search form than ProductSearchType: an attribute set, an optional finder and the
    /// attribute criteria, with no paging or keywords.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SearchRequestType {
        
        /// <summary>
        /// Always written, as in ProductSearchType, so an unset value goes out as 0.
        /// </summary>
        public int AttributeSetID;
        
        public int ProductFinderID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductFinderIDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("SearchAttributes")]
        public SearchAttributesType[] SearchAttributes;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Restricts a search to a named store. StoreSearch is optional through its flag, while
    /// StoreName is omitted only when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SearchStoreFilterType {
        
        public string StoreName;
        
        public StoreSearchCodeType StoreSearch;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StoreSearchSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Wraps an optional site filter. SiteID is dropped unless SiteIDSpecified is true, which
    /// leaves an element carrying only Any content.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SiteLocationType {
        
        public SiteIDFilterCodeType SiteID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiteIDSpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// A location given by region ID, by site, or both. The class does not enforce that only one of
    /// them is set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SearchLocationType {
        
        public string RegionID;
        
        public SiteLocationType SiteLocation;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Combines country, item location, a nested SearchLocation and currency. Each of the three
    /// enum fields needs its flag to be written, while SearchLocation is a reference and is omitted
    /// when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SearchLocationFilterType {
        
        public CountryCodeType CountryCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountryCodeSpecified;
        
        public ItemLocationCodeType ItemLocation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemLocationSpecified;
        
        public SearchLocationType SearchLocation;
        
        public CurrencyCodeType Currency;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencySpecified;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Seller include and exclude lists, each flattened into repeated elements named after the
    /// field. Both lists can be set at once, and nothing here rejects that.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class UserIdFilterType {
        
        [System.Xml.Serialization.XmlElementAttribute("ExcludeSellers")]
        public string[] ExcludeSellers;
        
        [System.Xml.Serialization.XmlElementAttribute("IncludeSellers")]
        public string[] IncludeSellers;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// MaxDistance has no flag, so it is always written, including 0 when unset. PostalCode is
    /// omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ProximitySearchType {
        
        public int MaxDistance;
        
        public string PostalCode;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Either bound may be null to leave that side of the range open, because a null AmountType
    /// produces no element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class PriceRangeFilterType {
        
        public AmountType MaxPrice;
        
        public AmountType MinPrice;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    // Common header for every request message. The XmlInclude list registers each concrete request
    // class with the serializer, so an instance typed as this base is written with an xsi:type
    // attribute naming its real class and read back as that class. A new subclass left out of this
    // list makes the serializer throw when it meets that subclass through a base-typed reference.
    // Because the class is abstract, only its subclasses are instantiated.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    [System.Xml.Serialization.XmlInclude(typeof(GetItemRecommendationsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ReviseLiveAuctionItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(RespondToWantItNowPostRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCategory2CSRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetStoreRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddDisputeRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GeteBayOfficialTimeRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(LeaveFeedbackRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRuNameRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(VerifyAddSecondChanceItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetAccountRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetUserRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetItemTransactionsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetNotificationPreferencesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetNotificationsUsageRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetStoreRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetDisputeRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetStoreCustomPageRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ReviseCheckoutStatusRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSuggestedCategoriesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetAttributesXSLRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetReturnURLRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddToWatchListRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetProductFamilyMembersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetProductFinderXSLRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetPromotionRulesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetLiveAuctionBiddersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetLiveAuctionCatalogDetailsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetTaxTableRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetItemsAwaitingFeedbackRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddToItemDescriptionRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSellerEventsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCategoriesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetUserNotesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ValidateTestUserRegistrationRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetUserDisputesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetOrdersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetPictureManagerOptionsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetAttributesCSRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetWantItNowPostRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetBestOffersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCategoryListingsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetProductSearchResultsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(EndItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddMemberMessageRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCategoryMappingsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetApiAccessRulesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetStoreOptionsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetMyeBaySellingRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ReviseMyMessagesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetProductFinderRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(FetchTokenRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(CompleteSaleRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetFeedbackRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(DeleteMyMessagesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetUserPreferencesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(RespondToBestOfferRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetRecommendationsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetPictureManagerDetailsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetAdFormatLeadsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ReviseMyMessagesFoldersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ReviseItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetUserPreferencesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddLiveAuctionItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetProductSearchPageRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(ApproveLiveAuctionBiddersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GeteBayDetailsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetMyMessagesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSellerListRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetDescriptionTemplatesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(PlaceOfferRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetNotificationPreferencesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetStoreCustomPageRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetPopularKeywordsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetReturnURLRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetItemShippingRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetMyeBayRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetProductSellingPagesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(VerifyAddItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(RespondToFeedbackRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(RelistItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetWantItNowSearchResultsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetStorePreferencesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetFinanceOffersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetBidderListRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(IssueRefundRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCrossPromotionsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSellerTransactionsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SetStorePreferencesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetHighBiddersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SendInvoiceRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddDisputeResponseRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(SellerReverseDisputeRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCharitiesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddSecondChanceItemRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetMyeBayBuyingRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(RemoveFromWatchListRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetPictureManagerDetailsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetTaxTableRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetMyeBayRemindersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetPromotionRulesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSearchResultsRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetMemberMessagesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCategoryFeaturesRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetCategory2FinanceOfferRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetAllBiddersRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(AddOrderRequestType))]
    [System.Xml.Serialization.XmlInclude(typeof(GetSellerPaymentsRequestType))]
    public abstract class AbstractRequestType {
        
        // Flattened: each level becomes its own DetailLevel element, so two values send two
        // sibling elements and null sends none.
        [System.Xml.Serialization.XmlElementAttribute("DetailLevel")]
        public DetailLevelCodeType[] DetailLevel;
        
        // ErrorLanguage, MessageID, Version and InvocationID are each omitted when null, so a
        // request sets only the header strings it needs.
        public string ErrorLanguage;
        
        public string MessageID;
        
        public string Version;
        
        // ErrorHandling and WarningLevel are enums and are sent only when their Specified flags
        // are set.
        public ErrorHandlingCodeType ErrorHandling;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorHandlingSpecified;
        
        public string InvocationID;
        
        public WarningLevelCodeType WarningLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarningLevelSpecified;
        
        // Every request subclass inherits this field, and none declares its own Any. The
        // serializer writes these base fields before the subclass's fields, so reordering or
        // renaming fields here changes every request's XML.
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <summary>
    /// Sends a changed Item together with the list of modified fields. ModifiedFields is flattened
    /// into one element per entry.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ReviseLiveAuctionItemRequestType : AbstractRequestType {
        
        public ItemType Item;
        
        [System.Xml.Serialization.XmlElementAttribute("ModifiedFields")]
        public ModifiedFieldType[] ModifiedFields;
    }
    
    /// <summary>
    /// Pairs an item with a post. Both IDs are plain strings and are omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class RespondToWantItNowPostRequestType : AbstractRequestType {
        
        public string ItemID;
        
        public string PostID;
    }
    
    /// <summary>
    /// A null CategoryID or AttributeSystemVersion is simply not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetCategory2CSRequestType : AbstractRequestType {
        
        public string CategoryID;
        
        public string AttributeSystemVersion;
    }
    
    /// <summary>
    /// Carries a whole StoreType; a null Store yields a request holding only the inherited header.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetStoreRequestType : AbstractRequestType {
        
        public StoreType Store;
    }
    
    /// <summary>
    /// DisputeExplanation and DisputeReason have no Specified flags, so both enums are always
    /// written and carry the enum's zero value if never set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class AddDisputeRequestType : AbstractRequestType {
        
        public DisputeExplanationCodeType DisputeExplanation;
        
        public DisputeReasonCodeType DisputeReason;
        
        public string ItemID;
        
        public string TransactionID;
    }
    
    /// <summary>
    /// Adds no fields: the request consists only of the inherited header.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GeteBayOfficialTimeRequestType : AbstractRequestType {
    }
    
    /// <summary>
    /// IncludeWatchCount is sent only when IncludeWatchCountSpecified is true. ItemID is omitted
    /// when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetItemRequestType : AbstractRequestType {
        
        public string ItemID;
        
        public bool IncludeWatchCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeWatchCountSpecified;
    }
    
    /// <summary>
    /// CommentType has no flag and is always written. The string fields are omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class LeaveFeedbackRequestType : AbstractRequestType {
        
        public string ItemID;
        
        public string CommentText;
        
        public CommentTypeCodeType CommentType;
        
        public string TransactionID;
        
        public string TargetUser;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetRuNameRequestType : AbstractRequestType {
        
        public string ClientUseCase;
    }
    
    /// <summary>
    /// CopyEmailToSeller, Duration and Site have no flags, so all three are always written, and
    /// CopyEmailToSeller goes out as false unless set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class VerifyAddSecondChanceItemRequestType : AbstractRequestType {
        
        public string RecipientBidderUserID;
        
        public AmountType BuyItNowPrice;
        
        public bool CopyEmailToSeller;
        
        public SecondChanceOfferDurationCodeType Duration;
        
        public string ItemID;
        
        public SiteCodeType Site;
    }
    
    /// <summary>
    /// AccountHistorySelection is always written, while each date is sent only with its flag. For
    /// example, BeginDate and EndDate with both flags true and InvoiceDateSpecified false send a
    /// date range and no invoice date.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetAccountRequestType : AbstractRequestType {
        
        public AccountHistorySelectionCodeType AccountHistorySelection;
        
        public System.DateTime InvoiceDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceDateSpecified;
        
        public System.DateTime BeginDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeginDateSpecified;
        
        public System.DateTime EndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        
        /// <summary>
        /// Nested paging, omitted when null and governed by its own flags when set.
        /// </summary>
        public PaginationType Pagination;
        
        public bool ExcludeBalance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcludeBalanceSpecified;
        
        public bool ExcludeSummary;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcludeSummarySpecified;
        
        public AccountEntrySortTypeCodeType AccountEntrySortType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountEntrySortTypeSpecified;
        
        public CurrencyCodeType Currency;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencySpecified;
    }
    
    /// <summary>
    /// Both lookups are optional strings, and the class does not require either.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetUserRequestType : AbstractRequestType {
        
        public string ItemID;
        
        public string UserID;
    }
    
    /// <summary>
    /// ModTimeFrom and ModTimeTo have no flags, so both are always written. Left unset, they carry
    /// DateTime.MinValue rather than being omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetItemTransactionsRequestType : AbstractRequestType {
        
        public string ItemID;
        
        public System.DateTime ModTimeFrom;
        
        public System.DateTime ModTimeTo;
        
        public string TransactionID;
        
        public PaginationType Pagination;
        
        /// <summary>
        /// IncludeFinalValueFee and IncludeContainingOrder each reach the wire only when their
        /// Specified flag is true.
        /// </summary>
        public bool IncludeFinalValueFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeFinalValueFeeSpecified;
        
        public bool IncludeContainingOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeContainingOrderSpecified;
    }
    
    /// <summary>
    /// UserDeliveryPreferenceArray is wrapped: one element named after the field holds a
    /// NotificationEnable child per entry, and null entries are skipped.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SetNotificationPreferencesRequestType : AbstractRequestType {
        
        public ApplicationDeliveryPreferencesType ApplicationDeliveryPreferences;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NotificationEnable", IsNullable=false)]
        public NotificationEnableType[] UserDeliveryPreferenceArray;
    }
    
    /// <summary>
    /// StartTime and EndTime are optional through their flags, and ItemID is omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetNotificationsUsageRequestType : AbstractRequestType {
        
        public System.DateTime StartTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified;
        
        public System.DateTime EndTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeSpecified;
        
        public string ItemID;
    }
    
    /// <summary>
    /// As with GeteBayOfficialTimeRequestType, only the inherited header is sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetStoreRequestType : AbstractRequestType {
    }
    
    /// <summary>
    /// DisputeID is the only field added to the header and is omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetDisputeRequestType : AbstractRequestType {
        
        public string DisputeID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetStoreCustomPageRequestType : AbstractRequestType {
        
        public string PageID;
    }
    
    /// <summary>
    /// Reports payment and shipping status for a sale identified by ItemID and TransactionID or by
    /// OrderID. The class does not check which identifiers are set. Its enum and bool fields each
    /// need their Specified flag, while the amounts, address and strings are omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ReviseCheckoutStatusRequestType : AbstractRequestType {
        
        public string ItemID;
        
        public string TransactionID;
        
        public string OrderID;
        
        public AmountType AmountPaid;
        
        /// <summary>
        /// For example, setting PaymentMethodUsed without PaymentMethodUsedSpecified leaves the
        /// payment method out of the request entirely.
        /// </summary>
        public BuyerPaymentMethodCodeType PaymentMethodUsed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentMethodUsedSpecified;
        
        public CompleteStatusCodeType CheckoutStatus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckoutStatusSpecified;
        
        public ShippingServiceCodeType ShippingService;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingServiceSpecified;
        
        /// <summary>
        /// A true ShippingIncludedInTax is sent only when its flag is true. Otherwise the element
        /// is absent, which is not the same as sending false.
        /// </summary>
        public bool ShippingIncludedInTax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingIncludedInTaxSpecified;
        
        public CheckoutMethodCodeType CheckoutMethod;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckoutMethodSpecified;
        
        public InsuranceSelectedCodeType InsuranceType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceTypeSpecified;
        
        public RCSPaymentStatusCodeType PaymentStatus;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusSpecified;
        
        /// <summary>
        /// The AmountType, AddressType and ExternalTransactionType fields below are references, so
        /// each appears only when assigned.
        /// </summary>
        public AmountType AdjustmentAmount;
        
        public AddressType ShippingAddress;
        
        public string BuyerID;
        
        public AmountType ShippingInsuranceCost;
        
        public AmountType SalesTax;
        
        public AmountType ShippingCost;
        
        public string EncryptedID;
        
        public ExternalTransactionType ExternalTransaction;
        
        public string MultipleSellerPaymentID;
    }
}
