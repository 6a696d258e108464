// Types of the eBay schema (urn:ebay:apis:eBLBaseComponents) that the classes of this folder name
// but that were not shipped with them. Only the members the callers use; the enums carry the
// codes the service sends.
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {

    /// <summary>
    /// The XmlType namespace makes XmlSerializer read and write this type's elements in the eBay
    /// schema namespace. Because the class is abstract, it is only ever filled through a derived
    /// response class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public abstract class AbstractResponseType {

        public System.DateTime Timestamp;

        /// <summary>
        /// This follows XmlSerializer's Specified convention. When it is false, Timestamp is not
        /// written, and on reading it is set true only if a Timestamp element arrived. Check it
        /// before trusting Timestamp, which otherwise keeps DateTime's default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;

        /// <summary>
        /// Ack has no Specified companion, unlike Timestamp. It is therefore always written, and it
        /// stays at its default zero value when the element is absent.
        /// </summary>
        public AckCodeType Ack;

        public string CorrelationID;

        /// <summary>
        /// Each error is a separate sibling element named Errors, with no wrapping array element. A
        /// response with three errors carries three Errors elements, which are read into this one
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public ErrorType[] Errors;

        public string Version;

        public string Build;

        /// <summary>
        /// This collects every child element that no declared member matches. Fields of the
        /// response that this class does not declare are kept here instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class ModifiedFieldType {

        public string Field;

        public ModifyActionCodeType ModifyType;
    }

    /// <summary>
    /// Member names are the exact XML text. XmlSerializer matches them case-sensitively, and a code
    /// not listed here makes deserialization fail, so keep each name spelled exactly as the service
    /// sends it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SiteCodeType { US, Canada, UK, Australia, Austria, Belgium_French, France, Germany, Italy, Belgium_Dutch, Netherlands, Spain, Switzerland, Taiwan, eBayMotors, HongKong, Singapore, India, China, Ireland, Malaysia, Philippines, Poland, Sweden, CustomCode, CanadaFrench, Russia }

    /// <summary>
    /// Declaration order sets each member's numeric value, so Unknown is 0, the default of an unset
    /// field. The XML uses only the names.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UserStatusCodeType { Unknown, Suspended, Confirmed, Unconfirmed, Ghost, InMaintenance, Deleted, CreditCardVerify, AccountOnHold, Merged, RegistrationCodeMailOut, TermPending, UnconfirmedHalfOptIn, CreditCardVerifyHalfOptIn, UnconfirmedPassport, CreditCardVerifyPassport, UnconfirmedExpress, Guest, CustomCode }

    /// <summary>
    /// Through XmlEnum, UnitedKingdom reads and writes the text GB, while the separate UK member
    /// keeps the text UK. Both codes therefore deserialize, each to a different member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CountryCodeType { US, CA, [System.Xml.Serialization.XmlEnumAttribute("GB")] UnitedKingdom, UK, AU, AT, BE, FR, DE, IT, NL, ES, CH, IE, MX, JP, CN, HK, IN, SG, MY, PH, PL, SE, TW, NZ, CustomCode }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CurrencyCodeType { USD, CAD, GBP, AUD, EUR, CHF, CNY, HKD, INR, MYR, PHP, PLN, SEK, SGD, TWD, JPY, NZD, MXN, CustomCode }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingServiceCodeType { UPSGround, UPS3rdDay, UPS2ndDay, UPSNextDay, USPSPriority, USPSParcel, USPSMedia, USPSFirstClass, ShippingMethodStandard, ShippingMethodExpress, USPSExpressMail, Other, LocalDelivery, CustomCode }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeStateCodeType { Locked, Closed, BuyerFirstResponsePayOption, BuyerFirstResponseNoPayOption, BuyerFirstResponsePayOptionLateResponse, BuyerFirstResponseNoPayOptionLateResponse, MutualCommunicationPayOption, MutualCommunicationNoPayOption, PendingResolve, MutualWithdrawalAgreement, MutualWithdrawalAgreementLate, NotReceivedNoSellerResponse, NotAsDescribedNoSellerResponse, NotReceivedMutualCommunication, NotAsDescribedMutualCommunication, MutualAgreementOrBuyerReturningItem, ClaimOpened, NoDocumentation, ClaimClosed, ClaimDenied, ClaimPending, ClaimPaymentPending, ClaimPaid, ClaimResolved, ClaimSubmitted, CustomCode }

    /// <summary>
    /// Closed is 1 in DisputeStateCodeType but 0 here. Converting between the two dispute enums by
    /// cast would therefore pick the wrong member, so map them by name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeStatusCodeType { Closed, WaitingForSellerResponse, WaitingForBuyerResponse, ClosedFVFCreditStrike, ClosedNoFVFCreditStrike, ClosedFVFCreditNoStrike, ClosedNoFVFCreditNoStrike, StrikeAppealedAfterClosing, FVFCreditReversedAfterClosing, StrikeAppealedAndFVFCreditReversed, ClaimOpened, NoDocumentation, ClaimClosed, ClaimDenied, ClaimInProcess, ClaimApproved, ClaimPaid, ClaimResolved, ClaimSubmitted, CustomCode }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AccountDetailEntryCodeType { Unknown, FeeInsertion, FeeBold, FeeFeatured, FeeCategoryFeatured, FeeFinalValue, PaymentCheck, PaymentCC, CreditInsertion, CreditFinalValue, Refund, CustomCode }

    /// <summary>
    /// These are empty types. With no members, XmlSerializer skips whatever child elements arrive
    /// inside them and writes them as empty elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class AuthenticationEntryType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class BidApprovalArrayType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class BidderNoticePreferencesType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class CombinedPaymentPreferencesType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class CrossPromotionPreferencesType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SellerPaymentPreferencesType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class SellerFavoriteItemPreferencesType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class EndOfAuctionEmailPreferencesType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetRecommendationsRequestContainerType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class OfferType {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class StoreCustomPageType {
    }
}
