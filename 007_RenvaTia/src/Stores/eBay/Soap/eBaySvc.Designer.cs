namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DataElementSetType {
        public string DataElement;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int attributeSetID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attributeSetIDSpecified;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CharityInfoType {
        public string Name;
        public string Mission;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string LogoURL;
        public CharityStatusCodeType Status;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        public string SearchableString;
        public int CharityRegion;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CharityRegionSpecified;
        [System.Xml.Serialization.XmlElementAttribute("CharityDomain")]
        public int[] CharityDomain;
        public string CharityID;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ProductSearchPageType {
        [System.Xml.Serialization.XmlElementAttribute("DataElements")]
        public string[] DataElements;
        public CharacteristicsSetType SearchCharacteristicsSet;
        public CharacteristicsSearchCodeType SearchType;
        [System.Xml.Serialization.XmlElementAttribute("SortCharacteristics")]
        public CharacteristicType[] SortCharacteristics;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyeBaySecondChanceOfferListType {
        public int TotalAvailable;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAvailableSpecified;
        [System.Xml.Serialization.XmlElementAttribute("SecondChanceOffer")]
        public ItemType[] SecondChanceOffer;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ItemType {
        public string ApplicationData;
        [System.Xml.Serialization.XmlArrayItemAttribute("AttributeSet", IsNullable=false)]
        public AttributeSetType[] AttributeSetArray;
        [System.Xml.Serialization.XmlArrayItemAttribute("Attribute", IsNullable=false)]
        public AttributeType[] AttributeArray;
        [System.Xml.Serialization.XmlArrayItemAttribute("LookupAttribute", IsNullable=false)]
        public LookupAttributeType[] LookupAttributeArray;
        public bool ApplyShippingDiscount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyShippingDiscountSpecified;
        public bool AutoPay;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoPaySpecified;
        public PaymentDetailsType PaymentDetails;
        public BiddingDetailsType BiddingDetails;
        public bool MotorsGermanySearchable;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MotorsGermanySearchableSpecified;
        public BuyerProtectionCodeType BuyerProtection;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyerProtectionSpecified;
        public AmountType BuyItNowPrice;
        public CharityType Charity;
        public CountryCodeType Country;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountrySpecified;
        public CrossPromotionsType CrossPromotion;
        public CurrencyCodeType Currency;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencySpecified;
        public string Description;
        public DistanceType Distance;
        public string FinanceOfferID;
        public int GiftIcon;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GiftIconSpecified;
        [System.Xml.Serialization.XmlElementAttribute("GiftServices")]
        public GiftServicesCodeType[] GiftServices;
        public HitCounterCodeType HitCounter;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HitCounterSpecified;
        public string ItemID;
        public ListingDetailsType ListingDetails;
        public ListingDesignerType ListingDesigner;
        public ListingDurationCodeType ListingDuration;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListingDurationSpecified;
        [System.Xml.Serialization.XmlElementAttribute("ListingEnhancement")]
        public ListingEnhancementsCodeType[] ListingEnhancement;
        public ListingTypeCodeType ListingType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListingTypeSpecified;
        public string Location;
        public int LotSize;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LotSizeSpecified;
        public bool NowAndNew;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NowAndNewSpecified;
        public string PartnerCode;
        public string PartnerName;
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethods")]
        public BuyerPaymentMethodCodeType[] PaymentMethods;
        public string PayPalEmailAddress;
        public CategoryType PrimaryCategory;
        public bool PrivateListing;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrivateListingSpecified;
        public ProductListingDetailsType ProductListingDetails;
        public ProximitySearchDetailsType ProximitySearchDetails;
        public int Quantity;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        public string PrivateNotes;
        public string RegionID;
        public bool RelistLink;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelistLinkSpecified;
        public AmountType ReservePrice;
        public ReviseStatusType ReviseStatus;
        public System.DateTime ScheduleTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleTimeSpecified;
        public CategoryType SecondaryCategory;
        public CategoryType FreeAddedCategory;
        public SiteHostedPictureType SiteHostedPicture;
        public UserType Seller;
        public SellingStatusType SellingStatus;
        public ShippingOptionCodeType ShippingOption;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingOptionSpecified;
        public ShippingDetailsType ShippingDetails;
        [System.Xml.Serialization.XmlElementAttribute("ShippingRegions")]
        public ShippingRegionCodeType[] ShippingRegions;
        public ShippingTermsCodeType ShippingTerms;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingTermsSpecified;
        [System.Xml.Serialization.XmlElementAttribute("ShipToLocations")]
        public string[] ShipToLocations;
        public SiteCodeType Site;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiteSpecified;
        public AmountType StartPrice;
        public StorefrontType Storefront;
        public string SubTitle;
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string TimeLeft;
        public string Title;
        public string UUID;
        public VATDetailsType VATDetails;
        public VendorHostedPictureType VendorHostedPicture;
        public string SellerVacationNote;
        public long WatchCount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WatchCountSpecified;
        public long HitCount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HitCountSpecified;
        public BuyerRequirementsType BuyerRequirements;
        public BestOfferDetailsType BestOfferDetails;
        public bool AnythingPoints;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnythingPointsSpecified;
        public LiveAuctionDetailsType LiveAuctionDetails;
        public bool LocationDefaulted;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocationDefaultedSpecified;
        public bool ThirdPartyCheckout;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdPartyCheckoutSpecified;
        public bool UseTaxTable;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseTaxTableSpecified;
        public bool GetItFast;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetItFastSpecified;
        public bool BuyerResponsibleForShipping;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyerResponsibleForShippingSpecified;
        public bool LimitedWarrantyEligible;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitedWarrantyEligibleSpecified;
        public string eBayNotes;
        public long QuestionCount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuestionCountSpecified;
        public bool Relisted;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelistedSpecified;
        public int QuantityAvailable;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityAvailableSpecified;
        public string SKU;
        public SearchDetailsType SearchDetails;
        public string PostalCode;
        public bool ShippingTermsInDescription;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingTermsInDescriptionSpecified;
        public ExternalProductIDType ExternalProductID;
        public string SellerInventoryID;
        public PictureDetailsType PictureDetails;
        public DigitalDeliveryDetailsType DigitalDeliveryDetails;
        public int DispatchTimeMax;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DispatchTimeMaxSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CategoryMappingAllowed = false;
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CategoryBasedAttributesPrefill = false;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class LookupAttributeType {
        public string Name;
        public string Value;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PaymentDetailsType {
        public int HoursToDeposit;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursToDepositSpecified;
        public int DaysToFullPayment;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaysToFullPaymentSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BiddingDetailsType {
        public AmountType ConvertedMaxBid;
        public AmountType MaxBid;
        public int QuantityBid;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityBidSpecified;
        public int QuantityWon;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityWonSpecified;
        public bool Winning;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WinningSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CharityType {
        public string CharityName;
        public int CharityNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CharityNumberSpecified;
        public float DonationPercent;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DonationPercentSpecified;
        public string CharityID;
        public string Mission;
        public string LogoURL;
        public CharityStatusCodeType Status;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        public bool CharityListing;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CharityListingSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CrossPromotionsType {
        public string ItemID;
        public PromotionSchemeCodeType PrimaryScheme;
        public PromotionMethodCodeType PromotionMethod;
        public string SellerID;
        public bool ShippingDiscount;
        public string SellerKey;
        public string StoreName;
        [System.Xml.Serialization.XmlElementAttribute("PromotedItem")]
        public PromotedItemType[] PromotedItem;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PromotedItemType {
        public string ItemID;
        public string PictureURL;
        public string SelfHostedURL;
        public int Position;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSpecified;
        public AmountType PromotionPrice;
        public PromotionItemPriceTypeCodeType PromotionPriceType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromotionPriceTypeSpecified;
        public PromotionItemSelectionCodeType SelectionType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SelectionTypeSpecified;
        public string Title;
        public ListingTypeCodeType ListingType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListingTypeSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DistanceType {
        public int DistanceMeasurement;
        public string DistanceUnit;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ListingDetailsType {
        public bool Adult;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdultSpecified;
        public bool BindingAuction;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BindingAuctionSpecified;
        public bool CheckoutEnabled;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckoutEnabledSpecified;
        public AmountType ConvertedBuyItNowPrice;
        public AmountType ConvertedStartPrice;
        public AmountType ConvertedReservePrice;
        public bool HasReservePrice;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasReservePriceSpecified;
        public string RegionName;
        public string RelistedItemID;
        public string SecondChanceOriginalItemID;
        public System.DateTime StartTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified;
        public System.DateTime EndTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ViewItemURL;
        public bool HasUnansweredQuestions;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasUnansweredQuestionsSpecified;
        public bool HasPublicMessages;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasPublicMessagesSpecified;
        public bool BuyItNowAvailable;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyItNowAvailableSpecified;
        public SellerBusinessCodeType SellerBusinessType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerBusinessTypeSpecified;
        public AmountType MinimumBestOfferPrice;
        public string MinimumBestOfferMessage;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ListingDesignerType {
        public int LayoutID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LayoutIDSpecified;
        public bool OptimalPictureSize;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptimalPictureSizeSpecified;
        public int ThemeID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThemeIDSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CategoryType {
        public bool BestOfferEnabled;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferEnabledSpecified;
        public bool AutoPayEnabled;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoPayEnabledSpecified;
        public bool B2BVATEnabled;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool B2BVATEnabledSpecified;
        public bool CatalogEnabled;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatalogEnabledSpecified;
        public string CategoryID;
        public int CategoryLevel;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoryLevelSpecified;
        public string CategoryName;
        [System.Xml.Serialization.XmlElementAttribute("CategoryParentID")]
        public string[] CategoryParentID;
        [System.Xml.Serialization.XmlElementAttribute("CategoryParentName")]
        public string[] CategoryParentName;
        public int ProductFinderID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductFinderIDSpecified;
        public bool ProductSearchPageAvailable;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductSearchPageAvailableSpecified;
        public bool ProductFinderAvailable;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductFinderAvailableSpecified;
        [System.Xml.Serialization.XmlElementAttribute("ProductFinderIDs")]
        public ExtendedProductFinderIDType[] ProductFinderIDs;
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicsSets")]
        public CharacteristicsSetType[] CharacteristicsSets;
        public bool Expired;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiredSpecified;
        public bool IntlAutosFixedCat;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntlAutosFixedCatSpecified;
        public bool LeafCategory;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeafCategorySpecified;
        public bool Virtual;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VirtualSpecified;
        public int NumOfItems;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumOfItemsSpecified;
        public bool SellerGuaranteeEligible;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerGuaranteeEligibleSpecified;
        public bool ORPA;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ORPASpecified;
        public bool ORRA;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ORRASpecified;
        public bool LSD;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LSDSpecified;
        public string Keywords;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ExtendedProductFinderIDType {
        public int ProductFinderID;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductFinderIDSpecified;
        public bool ProductFinderBuySide;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductFinderBuySideSpecified;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ProductListingDetailsType {
        public string ProductID;
        public bool IncludeStockPhotoURL;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeStockPhotoURLSpecified;
        public bool IncludePrefilledItemInformation;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludePrefilledItemInformationSpecified;
        public bool UseStockPhotoURLAsGallery;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseStockPhotoURLAsGallerySpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string StockPhotoURL;
        [System.Xml.Serialization.XmlElementAttribute("Copyright")]
        public string[] Copyright;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ProximitySearchDetailsType {
        public string PostalCode;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ReviseStatusType {
        public bool ItemRevised;
        public bool BuyItNowAdded;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyItNowAddedSpecified;
        public bool BuyItNowLowered;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyItNowLoweredSpecified;
        public bool ReserveLowered;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveLoweredSpecified;
        public bool ReserveRemoved;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveRemovedSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SiteHostedPictureType {
        [System.Xml.Serialization.XmlElementAttribute("PictureURL", DataType="anyURI")]
        public string[] PictureURL;
        public PhotoDisplayCodeType PhotoDisplay;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoDisplaySpecified;
        public GalleryTypeCodeType GalleryType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GalleryTypeSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class UserType {
        public bool AboutMePage;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AboutMePageSpecified;
        public string EIASToken;
        public string RESTToken;
        public string Email;
        public int FeedbackScore;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedbackScoreSpecified;
        public int UniqueNegativeFeedbackCount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UniqueNegativeFeedbackCountSpecified;
        public int UniquePositiveFeedbackCount;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UniquePositiveFeedbackCountSpecified;
        public float PositiveFeedbackPercent;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositiveFeedbackPercentSpecified;
        public bool FeedbackPrivate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedbackPrivateSpecified;
        public FeedbackRatingStarCodeType FeedbackRatingStar;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedbackRatingStarSpecified;
        public bool IDVerified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDVerifiedSpecified;
        public bool eBayGoodStanding;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eBayGoodStandingSpecified;
        public bool NewUser;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewUserSpecified;
        public AddressType RegistrationAddress;
        public System.DateTime RegistrationDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegistrationDateSpecified;
        public SiteCodeType Site;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiteSpecified;
        public UserStatusCodeType Status;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        public string UserID;
        public bool UserIDChanged;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIDChangedSpecified;
        public System.DateTime UserIDLastChanged;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserIDLastChangedSpecified;
        public VATStatusCodeType VATStatus;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATStatusSpecified;
        public BuyerType BuyerInfo;
        public SellerType SellerInfo;
        public CharityAffiliationsType CharityAffiliations;
        public CharitySellerType CharitySeller;
        public PayPalAccountLevelCodeType PayPalAccountLevel;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayPalAccountLevelSpecified;
        public PayPalAccountTypeCodeType PayPalAccountType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayPalAccountTypeSpecified;
        public PayPalAccountStatusCodeType PayPalAccountStatus;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayPalAccountStatusSpecified;
        public bool SiteVerified;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiteVerifiedSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class AddressType {
        public string Name;
        public string Street;
        public string Street1;
        public string Street2;
        public string CityName;
        public string StateOrProvince;
        public CountryCodeType Country;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountrySpecified;
        public string CountryName;
        public string Phone;
        public string PostalCode;
        public string AddressID;
        public AddressOwnerCodeType AddressOwner;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressOwnerSpecified;
        public AddressStatusCodeType AddressStatus;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressStatusSpecified;
        public string ExternalAddressID;
        public string InternationalName;
        public string InternationalStateAndCity;
        public string InternationalStreet;
        public string CompanyName;
        public AddressRecordTypeCodeType AddressRecordType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressRecordTypeSpecified;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

        [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BuyerType {
        public AddressType ShippingAddress;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
