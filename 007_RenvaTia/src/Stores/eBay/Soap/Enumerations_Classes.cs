using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class LiveAuctionApprovalStatusType {
        
        /// <remarks/>
        public string UserID;
        
        /// <remarks/>
        public string Status;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class NotificationStatisticsType {
        
        /// <remarks/>
        public int DeliveredCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveredCountSpecified;
        
        /// <remarks/>
        public int QueuedNewCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueuedNewCountSpecified;
        
        /// <remarks/>
        public int QueuedPendingCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueuedPendingCountSpecified;
        
        /// <remarks/>
        public int ExpiredCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiredCountSpecified;
        
        /// <remarks/>
        public int ErrorCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorCountSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MarkUpMarkDownEventType {
        
        /// <remarks/>
        public MarkUpMarkDownEventTypeCodeType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        public System.DateTime Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified;
        
        /// <remarks/>
        public string Reason;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class NotificationDetailsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string DeliveryURL;
        
        /// <remarks/>
        public string ReferenceID;
        
        /// <remarks/>
        public System.DateTime ExpirationTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationTimeSpecified;
        
        /// <remarks/>
        public NotificationEventTypeCodeType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        public int Retries;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetriesSpecified;
        
        /// <remarks/>
        public NotificationEventStateCodeType DeliveryStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryStatusSpecified;
        
        /// <remarks/>
        public System.DateTime NextRetryTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextRetryTimeSpecified;
        
        /// <remarks/>
        public System.DateTime DeliveryTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTimeSpecified;
        
        /// <remarks/>
        public string ErrorMessage;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DisputeFilterCountType {
        
        /// <remarks/>
        public DisputeFilterTypeCodeType DisputeFilterType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeFilterTypeSpecified;
        
        /// <remarks/>
        public int TotalAvailable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAvailableSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DisputeMessageType {
        
        /// <remarks/>
        public int MessageID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageIDSpecified;
        
        /// <remarks/>
        public DisputeMessageSourceCodeType MessageSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageSourceSpecified;
        
        /// <remarks/>
        public System.DateTime MessageCreationTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageCreationTimeSpecified;
        
        /// <remarks/>
        public string MessageText;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DisputeResolutionType {
        
        /// <remarks/>
        public DisputeResolutionRecordTypeCodeType DisputeResolutionRecordType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeResolutionRecordTypeSpecified;
        
        /// <remarks/>
        public DisputeResolutionReasonCodeType DisputeResolutionReason;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeResolutionReasonSpecified;
        
        /// <remarks/>
        public System.DateTime ResolutionTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResolutionTimeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DisputeType {
        
        /// <remarks/>
        public string DisputeID;
        
        /// <remarks/>
        public DisputeRecordTypeCodeType DisputeRecordType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeRecordTypeSpecified;
        
        /// <remarks/>
        public DisputeStateCodeType DisputeState;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeStateSpecified;
        
        /// <remarks/>
        public DisputeStatusCodeType DisputeStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeStatusSpecified;
        
        /// <remarks/>
        public TradingRoleCodeType OtherPartyRole;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherPartyRoleSpecified;
        
        /// <remarks/>
        public string OtherPartyName;
        
        /// <remarks/>
        public TradingRoleCodeType UserRole;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserRoleSpecified;
        
        /// <remarks/>
        public string BuyerUserID;
        
        /// <remarks/>
        public string SellerUserID;
        
        /// <remarks/>
        public string TransactionID;
        
        /// <remarks/>
        public ItemType Item;
        
        /// <remarks/>
        public DisputeReasonCodeType DisputeReason;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeReasonSpecified;
        
        /// <remarks/>
        public DisputeExplanationCodeType DisputeExplanation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeExplanationSpecified;
        
        /// <remarks/>
        public DisputeCreditEligibilityCodeType DisputeCreditEligibility;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeCreditEligibilitySpecified;
        
        /// <remarks/>
        public System.DateTime DisputeCreatedTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeCreatedTimeSpecified;
        
        /// <remarks/>
        public System.DateTime DisputeModifiedTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisputeModifiedTimeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DisputeResolution")]
        public DisputeResolutionType[] DisputeResolution;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DisputeMessage")]
        public DisputeMessageType[] DisputeMessage;
        
        /// <remarks/>
        public bool Escalation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EscalationSpecified;
        
        /// <remarks/>
        public bool PurchaseProtection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseProtectionSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class WantItNowPostType {
        
        /// <remarks/>
        public string CategoryID;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string PostID;
        
        /// <remarks/>
        public SiteCodeType Site;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SiteSpecified;
        
        /// <remarks/>
        public System.DateTime StartTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified;
        
        /// <remarks/>
        public int ResponseCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseCountSpecified;
        
        /// <remarks/>
        public string Title;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class LiveAuctionBidType {
        
        /// <remarks/>
        public AmountType RequestedBiddingLimit;
        
        /// <remarks/>
        public BidderStatusCodeType BidderStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidderStatusSpecified;
        
        /// <remarks/>
        public AmountType ApprovedBiddingLimit;
        
        /// <remarks/>
        public string DeclinedComment;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BidderDetailType {
        
        /// <remarks/>
        public string UserID;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public int FeedbackScore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeedbackScoreSpecified;
        
        /// <remarks/>
        public int UniqueNegativeFeedbackCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UniqueNegativeFeedbackCountSpecified;
        
        /// <remarks/>
        public int UniquePositiveFeedbackCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UniquePositiveFeedbackCountSpecified;
        
        /// <remarks/>
        public LiveAuctionBidType LiveAuctionBidResult;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BestOfferAutoDeclineEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BestOfferCounterEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DigitalDeliveryEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class AdFormatEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ProPackPlusEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ValuePackEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BasicUpgradePackEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ProPackEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class HomePageFeaturedEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class UserConsentRequiredDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DutchBINEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BestOfferEnabledDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ShippingTermRequiredDefinitionType {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ListingDurationDefinitionType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Duration")]
        public ListingDurationCodeType[] Duration;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int durationSetID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durationSetIDSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ListingDurationDefinitionsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListingDuration")]
        public ListingDurationDefinitionType[] ListingDuration;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class FeatureDefinitionsType {
        
        /// <remarks/>
        public ListingDurationDefinitionsType ListingDurations;
        
        /// <remarks/>
        public ShippingTermRequiredDefinitionType ShippingTermsRequired;
        
        /// <remarks/>
        public BestOfferEnabledDefinitionType BestOfferEnabled;
        
        /// <remarks/>
        public DutchBINEnabledDefinitionType DutchBINEnabled;
        
        /// <remarks/>
        public UserConsentRequiredDefinitionType UserConsentRequired;
        
        /// <remarks/>
        public HomePageFeaturedEnabledDefinitionType HomePageFeaturedEnabled;
        
        /// <remarks/>
        public ProPackEnabledDefinitionType ProPackEnabled;
        
        /// <remarks/>
        public BasicUpgradePackEnabledDefinitionType BasicUpgradePackEnabled;
        
        /// <remarks/>
        public ValuePackEnabledDefinitionType ValuePackEnabled;
        
        /// <remarks/>
        public ProPackPlusEnabledDefinitionType ProPackPlusEnabled;
        
        /// <remarks/>
        public AdFormatEnabledDefinitionType AdFormatEnabled;
        
        /// <remarks/>
        public DigitalDeliveryEnabledDefinitionType DigitalDeliveryEnabled;
        
        /// <remarks/>
        public BestOfferCounterEnabledDefinitionType BestOfferCounterEnabled;

        /// <remarks/>
        public BestOfferAutoDeclineEnabledDefinitionType BestOfferAutoDeclineEnabled;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SiteDefaultsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListingDuration")]
        public ListingDurationReferenceType[] ListingDuration;
        
        /// <remarks/>
        public bool ShippingTermsRequired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingTermsRequiredSpecified;
        
        /// <remarks/>
        public bool BestOfferEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferEnabledSpecified;
        
        /// <remarks/>
        public bool DutchBINEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DutchBINEnabledSpecified;
        
        /// <remarks/>
        public bool UserConsentRequired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserConsentRequiredSpecified;
        
        /// <remarks/>
        public bool HomePageFeaturedEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomePageFeaturedEnabledSpecified;
        
        /// <remarks/>
        public bool ProPackEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProPackEnabledSpecified;
        
        /// <remarks/>
        public bool BasicUpgradePackEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasicUpgradePackEnabledSpecified;
        
        /// <remarks/>
        public bool ValuePackEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValuePackEnabledSpecified;
        
        /// <remarks/>
        public bool ProPackPlusEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProPackPlusEnabledSpecified;
        
        /// <remarks/>
        public AdFormatEnabledCodeType AdFormatEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdFormatEnabledSpecified;
        
        /// <remarks/>
        public DigitalDeliveryEnabledCodeType DigitalDeliveryEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalDeliveryEnabledSpecified;
        
        /// <remarks/>
        public bool BestOfferCounterEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferCounterEnabledSpecified;

        /// <remarks/>
        public bool BestOfferAutoDeclineEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferAutoDeclineEnabledSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ListingDurationReferenceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ListingTypeCodeType type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class CategoryFeatureType {
        
        /// <remarks/>
        public string CategoryID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ListingDuration")]
        public ListingDurationReferenceType[] ListingDuration;
        
        /// <remarks/>
        public bool ShippingTermsRequired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingTermsRequiredSpecified;
        
        /// <remarks/>
        public bool BestOfferEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferEnabledSpecified;
        
        /// <remarks/>
        public bool DutchBINEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DutchBINEnabledSpecified;
        
        /// <remarks/>
        public bool UserConsentRequired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserConsentRequiredSpecified;
        
        /// <remarks/>
        public bool HomePageFeaturedEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomePageFeaturedEnabledSpecified;
        
        /// <remarks/>
        public bool ProPackEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProPackEnabledSpecified;
        
        /// <remarks/>
        public bool BasicUpgradePackEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasicUpgradePackEnabledSpecified;
        
        /// <remarks/>
        public bool ValuePackEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValuePackEnabledSpecified;
        
        /// <remarks/>
        public bool ProPackPlusEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProPackPlusEnabledSpecified;
        
        /// <remarks/>
        public AdFormatEnabledCodeType AdFormatEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdFormatEnabledSpecified;
        
        /// <remarks/>
        public DigitalDeliveryEnabledCodeType DigitalDeliveryEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DigitalDeliveryEnabledSpecified;
        
        /// <remarks/>
        public bool BestOfferCounterEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferCounterEnabledSpecified;

        /// <remarks/>
        public bool BestOfferAutoDeclineEnabled;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestOfferAutoDeclineEnabledSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ThemeGroupType {
        
        /// <remarks/>
        public int GroupID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIDSpecified;
        
        /// <remarks/>
        public string GroupName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ThemeID")]
        public int[] ThemeID;
        
        /// <remarks/>
        public int ThemeTotal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThemeTotalSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DescriptionTemplateType {
        
        /// <remarks/>
        public int GroupID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroupIDSpecified;
        
        /// <remarks/>
        public int ID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ImageURL;
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string TemplateXML;
        
        /// <remarks/>
        public DescriptionTemplateCodeType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class FeeType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public AmountType Fee;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class XSLFileType {
        
        /// <remarks/>
        public string FileName;
        
        /// <remarks/>
        public string FileVersion;
        
        /// <remarks/>
        public string FileContent;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SpellingSuggestionType {
        
        /// <remarks/>
        public int MatchingItemCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchingItemCountSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ExpansionArrayType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExpansionItem")]
        public SearchResultItemType[] ExpansionItem;
        
        /// <remarks/>
        public int TotalAvailable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAvailableSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SearchResultItemType {
        
        /// <remarks/>
        public ItemType Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NameValueList", IsNullable=false)]
        public NameValueListType[] ItemSpecific;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SearchResultValues")]
        public SearchResultValuesCodeType[] SearchResultValues;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class NameValueListType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BuyingGuideType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        /// <remarks/>
        public string CategoryID;
        
        /// <remarks/>
        public int ProductFinderID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductFinderIDSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class BuyingGuideDetailsType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BuyingGuide")]
        public BuyingGuideType[] BuyingGuide;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string BuyingGuideHub;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class PaginatedTransactionArrayType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Transaction", IsNullable=false)]
        public TransactionType[] TransactionArray;
        
        /// <remarks/>
        public PaginationResultType PaginationResult;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class FinanceOfferType {
        
        /// <remarks/>
        public string FinanceOfferID;
        
        /// <remarks/>
        public string BuyerTerms;
        
        /// <remarks/>
        public string SellerTerms;
        
        /// <remarks/>
        public System.DateTime StartDate;
        
        /// <remarks/>
        public System.DateTime LastModifiedDate;
        
        /// <remarks/>
        public AmountType MinimumAmount;
        
        /// <remarks/>
        public double RateFactor;
        
        /// <remarks/>
        public int Priority;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class DuplicateInvocationDetailsType {
        
        /// <remarks/>
        public string DuplicateInvocationID;
        
        /// <remarks/>
        public InvocationStatusType Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        /// <remarks/>
        public string InvocationTrackingID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ErrorParameterType {
        
        /// <remarks/>
        public string Value;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParamID;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ErrorType {
        
        /// <remarks/>
        public string ShortMessage;
        
        /// <remarks/>
        public string LongMessage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ErrorCode;
        
        /// <remarks/>
        public bool UserDisplayHint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserDisplayHintSpecified;
        
        /// <remarks/>
        public SeverityCodeType SeverityCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ErrorParameters")]
        public ErrorParameterType[] ErrorParameters;
        
        /// <remarks/>
        public ErrorClassificationCodeType ErrorClassification;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorClassificationSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
