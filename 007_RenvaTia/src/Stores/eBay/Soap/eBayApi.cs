/*
 * Declares fixed value sets that XmlSerializer maps to and from element text in the
 * urn:ebay:apis:eBLBaseComponents XML namespace, so that request and response classes can hold
 * these values as typed fields. No member carries an XmlEnumAttribute, so each value is written as
 * its member name exactly as spelled, and on read the text must match a name case-sensitively or
 * deserialization throws. No enum sets explicit numbers, so each member's integer is its position
 * counting from zero, and default(T) is always the first member listed. Renaming a member changes
 * the XML text, while reordering or inserting members changes stored or compared integers but not
 * the XML.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    /// <summary>
    /// With no CustomCode member, Disabled, Enabled and Only are the only texts this type can read;
    /// Disabled is 0 and is therefore the value of any field of this type that is never assigned.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AdFormatEnabledCodeType {
        Disabled,
        Enabled,
        Only,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AddressOwnerCodeType {
        PayPal,
        
        /// <summary>
        /// The lower-case e is part of the wire text: because matching is case-sensitive, the text
        /// "EBay" would fail to deserialize into this member.
        /// </summary>
        eBay,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AddressRecordTypeCodeType {
        Residential,
        Business,
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AddressStatusCodeType {
        /// <summary>
        /// None is value 0, so a field of this type that is never set, or whose element is absent
        /// from the XML, reads as None.
        /// </summary>
        None,
        
        Confirmed,
        
        Unconfirmed,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BestOfferActionCodeType {
        Accept,
        
        Decline,
        
        Counter,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BestOfferStatusCodeType {
        /// <summary>
        /// Pending is 0 and so is the default; counting on from there, All is 8 and CustomCode is
        /// 9.
        /// </summary>
        Pending,
        
        Accepted,
        
        Declined,
        
        Expired,
        
        Retracted,
        
        AdminEnded,
        
        Active,
        
        Countered,
        
        All,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BestOfferTypeCodeType {
        BuyerBestOffer,
        
        BuyerCounterOffer,
        
        SellerCounterOffer,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BidActionCodeType {
        /// <summary>
        /// Unknown is member 0, so an unassigned bid action reads as Unknown rather than as Bid
        /// (1).
        /// </summary>
        Unknown,
        
        Bid,
        
        NotUsed,
        
        Retraction,
        
        AutoRetraction,
        
        Cancelled,
        
        AutoCancel,
        
        Absentee,
        
        BuyItNow,
        
        Purchase,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BidderStatusCodeType {
        /// <summary>
        /// Approved is value 0, so an unassigned field of this type already reads as Approved.
        /// </summary>
        Approved,
        
        Denied,
        
        Pending,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BuyerPaymentMethodCodeType {
        /// <summary>
        /// None is 0 and is the default, and the positions run through PostalTransfer at 19 and
        /// CustomCode at 20.
        /// </summary>
        None,
        
        MOCC,
        
        AmEx,
        
        PaymentSeeDescription,
        
        CCAccepted,
        
        PersonalCheck,
        
        COD,
        
        VisaMC,
        
        PaisaPayAccepted,
        
        Other,
        
        PayPal,
        
        Discover,
        
        CashOnPickup,
        
        MoneyXferAccepted,
        
        MoneyXferAcceptedInCheckout,
        
        OtherOnlinePayments,
        
        Escrow,
        
        PrePayDelivery,
        
        CODPrePayDelivery,
        
        PostalTransfer,
        
        CustomCode,
        
        /// <summary>
        /// LoanCheck (21) and CashInPerson (22) come after CustomCode, so inserting a member
        /// anywhere earlier would shift both integers and every integer from that point onward.
        /// </summary>
        LoanCheck,

        CashInPerson
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BuyerProtectionCodeType {
        ItemIneligible,
        
        ItemEligible,
        
        ItemMarkedIneligible,
        
        ItemMarkedEligible,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CalculatedShippingChargeOptionCodeType {
        ChargeEachItem,
        
        ChargeEntireOrder,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CalculatedShippingRateOptionCodeType {
        CombinedItemWeight,
        
        IndividualItemWeight,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CategoryListingsOrderCodeType {
        /// <summary>
        /// NoFilter is 0 and is the default; SortByPriceAsc is 4 and SortByPriceDesc is 5.
        /// </summary>
        NoFilter,
        
        ItemsBy24Hr,
        
        ItemsEndToday,
        
        ItemsEndIn5Hr,
        
        SortByPriceAsc,
        
        SortByPriceDesc,
        
        DistanceSort,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CategoryListingsSearchCodeType {
        Featured,
        
        SuperFeatured,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CharacteristicsSearchCodeType {
        Single,
        
        Multi,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CharityAffiliationTypeCodeType {
        Community,
        
        Direct,
        
        Remove,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CharitySellerStatusCodeType {
        Suspended,
        
        Registered,
        
        Closed,
        
        CreditCardExpired,
        
        TokenExpired,
        
        CreditCardAboutToExpire,
        
        RegisteredNoCreditCard,
        
        NotRegisteredLostDirectSellerStatus,
        
        DirectDebitRejected,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CharityStatusCodeType {
        Valid,
        
        NoLongerValid,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CheckoutMethodCodeType {
        Other,
        
        ThirdPartyCheckout,
        
        LogosIneBayListing,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CheckoutStatusCodeType {
        /// <summary>
        /// CheckoutComplete is 0, so an unassigned field of this type reads as complete; code that
        /// tests for completion cannot tell that case from a received value.
        /// </summary>
        CheckoutComplete,
        
        CheckoutIncomplete,
        
        BuyerRequestsTotal,
        
        SellerResponded,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CombinedPaymentOptionCodeType {
        NoCombinedPayment,
        
        DiscountSpecified,
        
        SpecifyDiscountLater,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CombinedPaymentPeriodCodeType {
        /// <summary>
        /// The underscore and digits are part of the XML text, so the serialized value is Days_3
        /// and not 3.
        /// </summary>
        Days_3,
        
        Days_5,
        
        Days_7,
        
        Days_14,
        
        Days_30,
        
        /// <summary>
        /// The day periods take the integers 0 through 4 in ascending order, but CustomCode is 5,
        /// so a numeric comparison would rank it above Days_30.
        /// </summary>
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CommentTypeCodeType {
        Positive,
        
        Neutral,
        
        Negative,
        
        Withdrawn,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CompleteStatusCodeType {
        /// <summary>
        /// Incomplete is 0 and is therefore the default, the reverse of the order used in
        /// CheckoutCompleteStatus above.
        /// </summary>
        Incomplete,
        
        Complete,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DateSpecifierCodeType {
        M,
        
        D,
        
        Y,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DepositTypeCodeType {
        /// <summary>
        /// None is value 0, so an unset field of this type reads as None.
        /// </summary>
        None,
        
        OtherMethod,
        
        FastDeposit,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DescriptionTemplateCodeType {
        Layout,
        
        Theme,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DetailLevelCodeType {
        /// <summary>
        /// This type has no CustomCode member; ReturnAll is 0, so an unassigned field of this type
        /// asks for ReturnAll.
        /// </summary>
        ReturnAll,
        
        ItemReturnDescription,
        
        ItemReturnAttributes,
        
        ItemReturnCategories,
        
        ReturnSummary,
        
        ReturnHeaders,
        
        ReturnMessages,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DetailNameCodeType {
        CountryDetails,
        
        CurrencyDetails,
        
        PaymentOptionDetails,
        
        RegionDetails,
        
        ShippingLocationDetails,
        
        ShippingServiceDetails,
        
        SiteDetails,
        
        TaxJurisdiction,
        
        URLDetails,
        
        CustomCode,
        
        /// <summary>
        /// DispatchTimeMaxDetails follows CustomCode (9) and takes value 10, so any member inserted
        /// before it would change its integer.
        /// </summary>
        DispatchTimeMaxDetails,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DigitalDeliveryEnabledCodeType {
        Disabled,
        
        Enabled,
        
        Promoted,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DigitalDeliveryMethodCodeType {
        /// <summary>
        /// None is value 0 and is the default, which keeps an unset delivery method distinct from
        /// DownloadURL (1).
        /// </summary>
        None,
        
        DownloadURL,
        
        AlternateDeliveryInstructions,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisplayPayNowButtonCodeType {
        ShowPayNowButtonForAllPaymentMethods,
        
        ShowPayNowButtonForPayPalOnly,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeActivityCodeType {
        SellerAddInformation,
        
        SellerCompletedTransaction,
        
        CameToAgreementNeedFVFCredit,
        
        SellerEndCommunication,
        
        MutualAgreementOrNoBuyerResponse,
        
        SellerOffersRefund,
        
        SellerShippedItem,
        
        SellerComment,
        
        SellerPaymentNotReceived,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeCreditEligibilityCodeType {
        InEligible,
        
        Eligible,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeExplanationCodeType {
        /// <summary>
        /// BuyerHasNotResponded is 0 and is the default, not Unspecified, which is 12; CustomCode
        /// is 13.
        /// </summary>
        BuyerHasNotResponded,
        
        BuyerRefusedToPay,
        
        BuyerNotClearedToPay,
        
        BuyerReturnedItemForRefund,
        
        UnableToResolveTerms,
        
        BuyerNoLongerWantsItem,
        
        BuyerPurchasingMistake,
        
        ShipCountryNotSupported,
        
        ShippingAddressNotConfirmed,
        
        PaymentMethodNotSupported,
        
        BuyerNoLongerRegistered,
        
        OtherExplanation,
        
        /// <summary>
        /// Unspecified is an ordinary member at position 12, so an unassigned field reads as
        /// BuyerHasNotResponded and not as Unspecified.
        /// </summary>
        Unspecified,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeFilterTypeCodeType {
        AllInvolvedDisputes,
        
        DisputesAwaitingMyResponse,
        
        DisputesAwaitingOtherPartyResponse,
        
        AllInvolvedClosedDisputes,
        
        EligibleForCredit,
        
        UnpaidItemDisputes,
        
        ItemNotReceivedDisputes,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeMessageSourceCodeType {
        Buyer,
        
        Seller,
        
        /// <summary>
        /// As in AddressOwnerCodeType, the member is spelled eBay and must appear with that exact
        /// casing in the XML.
        /// </summary>
        eBay,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeReasonCodeType {
        BuyerHasNotPaid,
        
        TransactionMutuallyCanceled,
        
        ItemNotReceived,
        
        SignificantlyNotAsDescribed,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeRecordTypeCodeType {
        UnpaidItem,
        
        ItemNotReceived,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeResolutionReasonCodeType {
        /// <summary>
        /// Unresolved is 0, so a resolution record that is never assigned a reason reads as
        /// Unresolved.
        /// </summary>
        Unresolved,
        
        ProofOfPayment,
        
        ComputerTechnicalProblem,
        
        NoContact,
        
        FamilyEmergency,
        
        ProofGivenInFeedback,
        
        FirstInfraction,
        
        CameToAgreement,
        
        ItemReturned,
        
        BuyerPaidAuctionFees,
        
        SellerReceivedPayment,
        
        OtherResolution,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeResolutionRecordTypeCodeType {
        StrikeBuyer,
        
        SuspendBuyer,
        
        FVFCredit,
        
        InsertionFeeCredit,
        
        AppealBuyerStrike,
        
        UnsuspendBuyer,
        
        ReverseFVFCredit,
        
        ReverseInsertionFeeCredit,
        
        GenerateCSTicketForSuspend,
        
        FVFCreditNotGranted,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DisputeSortTypeCodeType {
        /// <summary>
        /// None is 0 and is the default; the sort members then run in ascending and descending
        /// pairs from 1 through 6.
        /// </summary>
        None,
        
        DisputeCreatedTimeAscending,
        
        DisputeCreatedTimeDescending,
        
        DisputeStatusAscending,
        
        DisputeStatusDescending,
        
        DisputeCreditEligibilityAscending,
        
        DisputeCreditEligibilityDescending,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum EnableCodeType {
        /// <summary>
        /// Enable is 0, so an unassigned field of this type reads as Enable rather than Disable.
        /// </summary>
        Enable,
        
        Disable,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum EndOfAuctionLogoTypeCodeType {
        WinningBidderNotice,
        
        Store,
        
        Customized,
        
        CustomCode,
        
        /// <summary>
        /// None is the last member, with value 4; the default value 0 is WinningBidderNotice, so an
        /// unset field does not read as None.
        /// </summary>
        None,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum EndReasonCodeType {
        LostOrBroken,
        
        NotAvailable,
        
        Incorrect,
        
        OtherListingError,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ErrorClassificationCodeType {
        RequestError,
        
        SystemError,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ErrorHandlingCodeType {
        /// <summary>
        /// This type has no CustomCode member; Legacy is 0 and is therefore what an unassigned
        /// field of this type holds.
        /// </summary>
        Legacy,
        
        BestEffort,
        
        AllOrNothing,
        
        FailOnError,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ExternalProductCodeType {
        ISBN,
        
        UPC,
        
        ProductID,
        
        EAN,
        
        Keywords,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum FeatureIDCodeType {
        /// <summary>
        /// ListingDurations is 0; positions run up to BestOfferAutoDeclineEnabled at 9 and
        /// CustomCode at 10.
        /// </summary>
        ListingDurations,
        
        BestOfferEnabled,
        
        DutchBINEnabled,
        
        ShippingTermsRequired,
        
        UserConsentRequired,
        
        HomePageFeaturedEnabled,
        
        AdFormatEnabled,
        
        DigitalDeliveryEnabled,
        
        BestOfferCounterEnabled,
        
        BestOfferAutoDeclineEnabled,
        
        CustomCode,
        
        /// <summary>
        /// ProPack (11), BasicUpgradePack (12), ValuePack (13) and ProPackPlus (14) follow
        /// CustomCode, so their integers shift if any member is inserted earlier.
        /// </summary>
        ProPack,
        
        BasicUpgradePack,
        
        ValuePack,
        
        ProPackPlus,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum FeedbackRatingStarCodeType {
        /// <summary>
        /// None is 0 and is the default, which keeps an unset star distinct from Yellow (1).
        /// </summary>
        None,
        
        Yellow,
        
        Blue,
        
        Turquoise,
        
        Purple,
        
        Red,
        
        Green,
        
        YellowShooting,
        
        TurquoiseShooting,
        
        PurpleShooting,
        
        RedShooting,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum FeedbackResponseCodeType {
        /// <summary>
        /// This type has only two members and no CustomCode, so Reply (0) is the default and only
        /// the texts Reply and FollowUp can be read.
        /// </summary>
        Reply,
        
        FollowUp,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum FlatRateInsuranceRangeCodeType {
        /// <summary>
        /// Each member's integer is one less than its suffix, so FlatRateInsuranceRange1 is 0 and
        /// FlatRateInsuranceRange6 is 5; CustomCode is 6.
        /// </summary>
        FlatRateInsuranceRange1,
        
        FlatRateInsuranceRange2,
        
        FlatRateInsuranceRange3,
        
        FlatRateInsuranceRange4,
        
        FlatRateInsuranceRange5,
        
        FlatRateInsuranceRange6,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum FlatShippingRateOptionCodeType {
        ChargeAmountForEachAdditionalItem,
        
        DeductAmountFromEachAdditionalItem,
        
        ShipAdditionalItemsFree,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum GallerySortFilterCodeType {
        /// <summary>
        /// ShowAnyItems is 0, so an unassigned filter reads as ShowAnyItems.
        /// </summary>
        ShowAnyItems,
        
        ShowItemsWithGalleryImagesFirst,
        
        ShowOnlyItemsWithGalleryImages,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum GalleryTypeCodeType {
        /// <summary>
        /// None is value 0, so an unset field of this type reads as None rather than Featured (1).
        /// </summary>
        None,
        
        Featured,
        
        Gallery,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum GetAllBiddersModeCodeType {
        /// <summary>
        /// ViewAll is 0 and is the default; SecondChanceEligibleEndedListing is 2.
        /// </summary>
        ViewAll,
        
        EndedListing,
        
        SecondChanceEligibleEndedListing,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum GiftServicesCodeType {
        GiftExpressShipping,
        
        GiftShipToRecipient,
        
        GiftWrap,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum GranularityLevelCodeType {
        /// <summary>
        /// The integers do not follow coarse-to-fine order: Coarse is 0, Fine is 1 and Medium is 2,
        /// so comparing values numerically ranks Medium above Fine.
        /// </summary>
        Coarse,
        
        Fine,
        
        Medium,
    }
}
