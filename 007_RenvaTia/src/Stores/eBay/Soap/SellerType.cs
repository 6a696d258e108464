#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SellerType {
        
        /// <remarks/>
        public int PaisaPayStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaisaPayStatusSpecified;
        
        /// <remarks/>
        public bool AllowPaymentEdit;
        
        /// <remarks/>
        public CurrencyCodeType BillingCurrency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillingCurrencySpecified;
        
        /// <remarks/>
        public bool CheckoutEnabled;
        
        /// <remarks/>
        public bool CIPBankAccountStored;
        
        /// <remarks/>
        public bool GoodStanding;
        
        /// <remarks/>
        public bool LiveAuctionAuthorized;
        
        /// <remarks/>
        public MerchandizingPrefCodeType MerchandizingPref;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MerchandizingPrefSpecified;
        
        /// <remarks/>
        public bool QualifiesForB2BVAT;
        
        /// <remarks/>
        public SellerGuaranteeLevelCodeType SellerGuaranteeLevel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerGuaranteeLevelSpecified;
        
        /// <remarks/>
        public SellerLevelCodeType SellerLevel;
        
        /// <remarks/>
        public AddressType SellerPaymentAddress;
        
        /// <remarks/>
        public SchedulingInfoType SchedulingInfo;
        
        /// <remarks/>
        public bool StoreOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string StoreURL;
        
        /// <remarks/>
        public SellerBusinessCodeType SellerBusinessType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerBusinessTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SchedulingInfoType {
        
        /// <remarks/>
        public int MaxScheduledMinutes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxScheduledMinutesSpecified;
        
        /// <remarks/>
        public int MinScheduledMinutes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinScheduledMinutesSpecified;
        
        /// <remarks/>
        public int MaxScheduledItems;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxScheduledItemsSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CharityAffiliationsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CharityID")]
        public CharityIDType[] CharityID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CharityIDType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CharityAffiliationTypeCodeType type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CharitySellerType {
        
        /// <remarks/>
        public CharitySellerStatusCodeType CharitySellerStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CharitySellerStatusSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CharityAffiliation")]
        public CharityAffiliationType[] CharityAffiliation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CharityAffiliationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CharityAffiliationTypeCodeType type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SellingStatusType {
        
        /// <remarks/>
        public int BidCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidCountSpecified;
        
        /// <remarks/>
        public AmountType BidIncrement;
        
        /// <remarks/>
        public AmountType ConvertedCurrentPrice;
        
        /// <remarks/>
        public AmountType CurrentPrice;
        
        /// <remarks/>
        public UserType HighBidder;
        
        /// <remarks/>
        public int LeadCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadCountSpecified;
        
        /// <remarks/>
        public AmountType MinimumToBid;
        
        /// <remarks/>
        public int QuantitySold;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySoldSpecified;
        
        /// <remarks/>
        public bool ReserveMet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveMetSpecified;
        
        /// <remarks/>
        public bool SecondChanceEligible;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondChanceEligibleSpecified;
        
        /// <remarks/>
        public long BidderCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidderCountSpecified;
        
        /// <remarks/>
        public ListingStatusCodeType ListingStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ListingStatusSpecified;
        
        /// <remarks/>
        public AmountType FinalValueFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ShippingDetailsType {
        
        /// <remarks/>
        public bool AllowPaymentEdit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowPaymentEditSpecified;
        
        /// <remarks/>
        public bool ApplyShippingDiscount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyShippingDiscountSpecified;
        
        /// <remarks/>
        public CalculatedShippingRateType CalculatedShippingRate;
        
        /// <remarks/>
        public bool ChangePaymentInstructions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangePaymentInstructionsSpecified;
        
        /// <remarks/>
        public AmountType InsuranceFee;
        
        /// <remarks/>
        public InsuranceOptionCodeType InsuranceOption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceOptionSpecified;
        
        /// <remarks/>
        public bool InsuranceWanted;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceWantedSpecified;
        
        /// <remarks/>
        public bool PaymentEdited;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentEditedSpecified;
        
        /// <remarks/>
        public string PaymentInstructions;
        
        /// <remarks/>
        public SalesTaxType SalesTax;
        
        /// <remarks/>
        public string SellerPostalCode;
        
        /// <remarks/>
        public string ShippingRateErrorMessage;
        
        /// <remarks/>
        public ShippingRateTypeCodeType ShippingRateType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingRateTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ShippingServiceOptions")]
        public ShippingServiceOptionsType[] ShippingServiceOptions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InternationalShippingServiceOption")]
        public InternationalShippingServiceOptionsType[] InternationalShippingServiceOption;
        
        /// <remarks/>
        public ShippingTypeCodeType ShippingType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingTypeSpecified;
        
        /// <remarks/>
        public int SellingManagerSalesRecordNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellingManagerSalesRecordNumberSpecified;
        
        /// <remarks/>
        public bool ThirdPartyCheckout;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThirdPartyCheckoutSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxJurisdiction", IsNullable=false)]
        public TaxJurisdictionType[] TaxTable;
        
        /// <remarks/>
        public bool GetItFast;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GetItFastSpecified;
        
        /// <remarks/>
        public string ShipmentTrackingNumber;
        
        /// <remarks/>
        public ShippingServiceCodeType ShippingServiceUsed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingServiceUsedSpecified;
        
        /// <remarks/>
        public AmountType DefaultShippingCost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CalculatedShippingRateType {
        
        /// <remarks/>
        public string OriginatingPostalCode;
        
        /// <remarks/>
        public MeasureType PackageDepth;
        
        /// <remarks/>
        public MeasureType PackageLength;
        
        /// <remarks/>
        public MeasureType PackageWidth;
        
        /// <remarks/>
        public AmountType PackagingHandlingCosts;
        
        /// <remarks/>
        public bool ShippingIrregular;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingIrregularSpecified;
        
        /// <remarks/>
        public ShippingPackageCodeType ShippingPackage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingPackageSpecified;
        
        /// <remarks/>
        public MeasureType WeightMajor;
        
        /// <remarks/>
        public MeasureType WeightMinor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MeasureType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SalesTaxType {
        
        /// <remarks/>
        public float SalesTaxPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesTaxPercentSpecified;
        
        /// <remarks/>
        public string SalesTaxState;
        
        /// <remarks/>
        public bool ShippingIncludedInTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingIncludedInTaxSpecified;
        
        /// <remarks/>
        public AmountType SalesTaxAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ShippingServiceOptionsType {
        
        /// <remarks/>
        public AmountType ShippingInsuranceCost;
        
        /// <remarks/>
        public ShippingServiceCodeType ShippingService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingServiceSpecified;
        
        /// <remarks/>
        public AmountType ShippingServiceCost;
        
        /// <remarks/>
        public AmountType ShippingServiceAdditionalCost;
        
        /// <remarks/>
        public int ShippingServicePriority;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingServicePrioritySpecified;
        
        /// <remarks/>
        public bool ExpeditedService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpeditedServiceSpecified;
        
        /// <remarks/>
        public int ShippingTimeMin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingTimeMinSpecified;
        
        /// <remarks/>
        public int ShippingTimeMax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingTimeMaxSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class InternationalShippingServiceOptionsType {
        
        /// <remarks/>
        public ShippingServiceCodeType ShippingService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingServiceSpecified;
        
        /// <remarks/>
        public AmountType ShippingServiceCost;
        
        /// <remarks/>
        public AmountType ShippingServiceAdditionalCost;
        
        /// <remarks/>
        public int ShippingServicePriority;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingServicePrioritySpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ShipToLocation")]
        public string[] ShipToLocation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class TaxJurisdictionType {
        
        /// <remarks/>
        public string JurisdictionID;
        
        /// <remarks/>
        public float SalesTaxPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalesTaxPercentSpecified;
        
        /// <remarks/>
        public bool ShippingIncludedInTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingIncludedInTaxSpecified;
        
        /// <remarks/>
        public string JurisdictionName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class StorefrontType {
        
        /// <remarks/>
        public int StoreCategoryID;
        
        /// <remarks/>
        public int StoreCategory2ID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string StoreURL;
        
        /// <remarks/>
        public string StoreName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class VATDetailsType {
        
        /// <remarks/>
        public bool BusinessSeller;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BusinessSellerSpecified;
        
        /// <remarks/>
        public bool RestrictedToBusiness;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RestrictedToBusinessSpecified;
        
        /// <remarks/>
        public float VATPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATPercentSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class VendorHostedPictureType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string PictureURL;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SelfHostedURL", DataType="anyURI")]
        public string[] SelfHostedURL;
        
        /// <remarks/>
        public PhotoDisplayCodeType PhotoDisplay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoDisplaySpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string GalleryURL;
        
        /// <remarks/>
        public GalleryTypeCodeType GalleryType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GalleryTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BuyerRequirementsType {
        
        /// <remarks/>
        public bool LinkedPayPalAccount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkedPayPalAccountSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BestOfferDetailsType {
        
        /// <remarks/>
        public int BestOfferCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferCountSpecified;
        
        /// <remarks/>
        public bool BestOfferEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferEnabledSpecified;
        
        /// <remarks/>
        public AmountType BestOffer;
        
        /// <remarks/>
        public BestOfferStatusCodeType BestOfferStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferStatusSpecified;
        
        /// <remarks/>
        public BestOfferTypeCodeType BestOfferType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class LiveAuctionDetailsType {
        
        /// <remarks/>
        public int UserCatalogID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserCatalogIDSpecified;
        
        /// <remarks/>
        public int ScheduleID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleIDSpecified;
        
        /// <remarks/>
        public string LotNumber;
        
        /// <remarks/>
        public AmountType HighEstimate;
        
        /// <remarks/>
        public AmountType LowEstimate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SearchDetailsType {
        
        /// <remarks/>
        public bool BuyItNowEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyItNowEnabledSpecified;
        
        /// <remarks/>
        public bool Picture;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PictureSpecified;
        
        /// <remarks/>
        public bool RecentListing;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecentListingSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ExternalProductIDType {
        
        /// <remarks/>
        public string Value;
        
        /// <remarks/>
        public bool ReturnSearchResultOnDuplicates;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnSearchResultOnDuplicatesSpecified;
        
        /// <remarks/>
        public ExternalProductCodeType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PictureDetailsType {
        
        /// <remarks/>
        public GalleryTypeCodeType GalleryType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GalleryTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string GalleryURL;
        
        /// <remarks/>
        public PhotoDisplayCodeType PhotoDisplay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoDisplaySpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PictureURL", DataType="anyURI")]
        public string[] PictureURL;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DigitalDeliveryDetailsType {
        
        /// <remarks/>
        public string Requirements;
        
        /// <remarks/>
        public DigitalDeliveryMethodCodeType Method;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MethodSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        /// <remarks/>
        public string Instructions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyeBayFavoriteSellerType {
        
        /// <remarks/>
        public string UserID;
        
        /// <remarks/>
        public string StoreName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyeBayFavoriteSellerListType {
        
        /// <remarks/>
        public int TotalAvailable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAvailableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FavoriteSeller")]
        public MyeBayFavoriteSellerType[] FavoriteSeller;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyeBayFavoriteSearchType {
        
        /// <remarks/>
        public string SearchName;
        
        /// <remarks/>
        public string SearchQuery;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyeBayFavoriteSearchListType {
        
        /// <remarks/>
        public int TotalAvailable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAvailableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FavoriteSearch")]
        public MyeBayFavoriteSearchType[] FavoriteSearch;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SiteWideCharacteristicsType {
        
        /// <remarks/>
        public CharacteristicsSetType CharacteristicsSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExcludeCategoryID")]
        public string[] ExcludeCategoryID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BestOfferType {
        
        /// <remarks/>
        public string BestOfferID;
        
        /// <remarks/>
        public System.DateTime ExpirationTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationTimeSpecified;
        
        /// <remarks/>
        public UserType Buyer;
        
        /// <remarks/>
        public AmountType Price;
        
        /// <remarks/>
        public BestOfferStatusCodeType Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        /// <remarks/>
        public int Quantity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        /// <remarks/>
        public string BuyerMessage;
        
        /// <remarks/>
        public string SellerMessage;
        
        /// <remarks/>
        public BestOfferTypeCodeType BestOfferCodeType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferCodeTypeSpecified;
        
        /// <remarks/>
        public string CallStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class AdFormatLeadType {
        
        /// <remarks/>
        public string AdditionalInformation;
        
        /// <remarks/>
        public AddressType Address;
        
        /// <remarks/>
        public string BestTimeToCall;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string FirstName;
        
        /// <remarks/>
        public string LastName;
        
        /// <remarks/>
        public string Phone;
        
        /// <remarks/>
        public System.DateTime SubmittedTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubmittedTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class OrderTransactionType {
        
        /// <remarks/>
        public OrderType Order;
        
        /// <remarks/>
        public TransactionType Transaction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class OrderType {
        
        /// <remarks/>
        public string OrderID;
        
        /// <remarks/>
        public OrderStatusCodeType OrderStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderStatusSpecified;
        
        /// <remarks/>
        public AmountType AdjustmentAmount;
        
        /// <remarks/>
        public AmountType AmountPaid;
        
        /// <remarks/>
        public AmountType AmountSaved;
        
        /// <remarks/>
        public CheckoutStatusType CheckoutStatus;
        
        /// <remarks/>
        public ShippingDetailsType ShippingDetails;
        
        /// <remarks/>
        public TradingRoleCodeType CreatingUserRole;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatingUserRoleSpecified;
        
        /// <remarks/>
        public System.DateTime CreatedTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedTimeSpecified;
        
        /// <remarks/>
        public string FinanceOfferID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethods")]
        public BuyerPaymentMethodCodeType[] PaymentMethods;
        
        /// <remarks/>
        public string SellerEmail;
        
        /// <remarks/>
        public AddressType ShippingAddress;
        
        /// <remarks/>
        public ShippingServiceOptionsType ShippingServiceSelected;
        
        /// <remarks/>
        public AmountType Subtotal;
        
        /// <remarks/>
        public AmountType Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalTransaction")]
        public ExternalTransactionType[] ExternalTransaction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Transaction", IsNullable=false)]
        public TransactionType[] TransactionArray;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CheckoutStatusType {
        
        /// <remarks/>
        public PaymentStatusCodeType eBayPaymentStatus;
        
        /// <remarks/>
        public System.DateTime LastModifiedTime;
        
        /// <remarks/>
        public BuyerPaymentMethodCodeType PaymentMethod;
        
        /// <remarks/>
        public CompleteStatusCodeType Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ExternalTransactionType {
        
        /// <remarks/>
        public string ExternalTransactionID;
        
        /// <remarks/>
        public System.DateTime ExternalTransactionTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExternalTransactionTimeSpecified;
        
        /// <remarks/>
        public AmountType FeeOrCreditAmount;
        
        /// <remarks/>
        public AmountType PaymentOrRefundAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class TransactionType {
        
        /// <remarks/>
        public AmountType AmountPaid;
        
        /// <remarks/>
        public AmountType AdjustmentAmount;
        
        /// <remarks/>
        public AmountType ConvertedAdjustmentAmount;
        
        /// <remarks/>
        public UserType Buyer;
        
        /// <remarks/>
        public ShippingDetailsType ShippingDetails;
        
        /// <remarks/>
        public AmountType ConvertedAmountPaid;
        
        /// <remarks/>
        public AmountType ConvertedTransactionPrice;
        
        /// <remarks/>
        public System.DateTime CreatedDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedDateSpecified;
        
        /// <remarks/>
        public DepositTypeCodeType DepositType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositTypeSpecified;
        
        /// <remarks/>
        public ItemType Item;
        
        /// <remarks/>
        public int QuantityPurchased;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantityPurchasedSpecified;
        
        /// <remarks/>
        public TransactionStatusType Status;
        
        /// <remarks/>
        public string TransactionID;
        
        /// <remarks/>
        public AmountType TransactionPrice;
        
        /// <remarks/>
        public bool BestOfferSale;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferSaleSpecified;
        
        /// <remarks/>
        public decimal VATPercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATPercentSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExternalTransaction")]
        public ExternalTransactionType[] ExternalTransaction;
        
        /// <remarks/>
        public SellingManagerProductDetailsType SellingManagerProductDetails;
        
        /// <remarks/>
        public ShippingServiceOptionsType ShippingServiceSelected;
        
        /// <remarks/>
        public string BuyerMessage;
        
        /// <remarks/>
        public AmountType DutchAuctionBid;
        
        /// <remarks/>
        public PaidStatusCodeType BuyerPaidStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyerPaidStatusSpecified;
        
        /// <remarks/>
        public PaidStatusCodeType SellerPaidStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SellerPaidStatusSpecified;
        
        /// <remarks/>
        public System.DateTime PaidTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidTimeSpecified;
        
        /// <remarks/>
        public System.DateTime ShippedTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippedTimeSpecified;
        
        /// <remarks/>
        public AmountType TotalPrice;
        
        /// <remarks/>
        public FeedbackInfoType FeedbackLeft;
        
        /// <remarks/>
        public FeedbackInfoType FeedbackReceived;
        
        /// <remarks/>
        public OrderType ContainingOrder;
        
        /// <remarks/>
        public AmountType FinalValueFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class TransactionStatusType {
        
        /// <remarks/>
        public PaymentStatusCodeType eBayPaymentStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eBayPaymentStatusSpecified;
        
        /// <remarks/>
        public CheckoutStatusCodeType CheckoutStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckoutStatusSpecified;
        
        /// <remarks/>
        public System.DateTime LastTimeModified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastTimeModifiedSpecified;
        
        /// <remarks/>
        public BuyerPaymentMethodCodeType PaymentMethodUsed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentMethodUsedSpecified;
        
        /// <remarks/>
        public CompleteStatusCodeType CompleteStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompleteStatusSpecified;
        
        /// <remarks/>
        public bool BuyerSelectedShipping;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyerSelectedShippingSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}

#pragma warning restore
