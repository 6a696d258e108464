namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Web.Services.Protocols;
    using System;
    
    
    #pragma warning disable 1591 

    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingServiceType {
        
        /// <remarks/>
        Domestic,
        
        /// <remarks/>
        International,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingTypeCodeType {
        
        /// <remarks/>
        Flat,
        
        /// <remarks/>
        Calculated,
        
        /// <remarks/>
        Freight,
        
        /// <remarks/>
        Free,
        
        /// <remarks/>
        NotSpecified,
        
        /// <remarks/>
        FlatDomesticCalculatedInternational,
        
        /// <remarks/>
        CalculatedDomesticFlatInternational,
        
        /// <remarks/>
        FreightFlat,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SimpleItemSortCodeType {
        
        /// <remarks/>
        BestMatch,
        
        /// <remarks/>
        CustomCode,
        
        /// <remarks/>
        EndTime,
        
        /// <remarks/>
        BidCount,
        
        /// <remarks/>
        Country,
        
        /// <remarks/>
        CurrentBid,
        
        /// <remarks/>
        Distance,
        
        /// <remarks/>
        StartDate,
        
        /// <remarks/>
        BestMatchCategoryGroup,
        
        /// <remarks/>
        PricePlusShipping,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SiteCodeType {
        
        /// <remarks/>
        US,
        
        /// <remarks/>
        Canada,
        
        /// <remarks/>
        UK,
        
        /// <remarks/>
        Australia,
        
        /// <remarks/>
        Austria,
        
        /// <remarks/>
        Belgium_French,
        
        /// <remarks/>
        France,
        
        /// <remarks/>
        Germany,
        
        /// <remarks/>
        Italy,
        
        /// <remarks/>
        Belgium_Dutch,
        
        /// <remarks/>
        Netherlands,
        
        /// <remarks/>
        Spain,
        
        /// <remarks/>
        Switzerland,
        
        /// <remarks/>
        Taiwan,
        
        /// <remarks/>
        eBayMotors,
        
        /// <remarks/>
        HongKong,
        
        /// <remarks/>
        Singapore,
        
        /// <remarks/>
        India,
        
        /// <remarks/>
        China,
        
        /// <remarks/>
        Ireland,
        
        /// <remarks/>
        Malaysia,
        
        /// <remarks/>
        Philippines,
        
        /// <remarks/>
        Poland,
        
        /// <remarks/>
        Sweden,
        
        /// <remarks/>
        CustomCode,
        
        /// <remarks/>
        CanadaFrench,
        
        /// <remarks/>
        Russia,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SocialAddressTypeCodeType {
        
        /// <remarks/>
        Facebook,
        
        /// <remarks/>
        Twitter,
        
        /// <remarks/>
        Linkedin,
        
        /// <remarks/>
        GooglePlus,
        
        /// <remarks/>
        Myspace,
        
        /// <remarks/>
        Orkut,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SortOrderCodeType {
        
        /// <remarks/>
        Ascending,
        
        /// <remarks/>
        Descending,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StatusCodeType {
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Inactive,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCategoryUpdateActionCodeType {
        
        /// <remarks/>
        Add,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        Move,
        
        /// <remarks/>
        Rename,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomHeaderLayoutCodeType {
        
        /// <remarks/>
        NoHeader,
        
        /// <remarks/>
        CustomHeaderShown,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomListingHeaderDisplayCodeType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Full,
        
        /// <remarks/>
        FullAndLeftNavigationBar,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomListingHeaderLinkCodeType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        AboutMePage,
        
        /// <remarks/>
        CustomPage,
        
        /// <remarks/>
        CustomCategory,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomPageStatusCodeType {
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        Inactive,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreFontFaceCodeType {
        
        /// <remarks/>
        Arial,
        
        /// <remarks/>
        Courier,
        
        /// <remarks/>
        Times,
        
        /// <remarks/>
        Verdana,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreFontSizeCodeType {
        
        /// <remarks/>
        XXS,
        
        /// <remarks/>
        XS,
        
        /// <remarks/>
        S,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        XL,
        
        /// <remarks/>
        XXL,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreHeaderStyleCodeType {
        
        /// <remarks/>
        Full,
        
        /// <remarks/>
        Minimized,
        
        /// <remarks/>
        CustomCode,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreItemListLayoutCodeType {
        
        /// <remarks/>
        ListView,
        
        /// <remarks/>
        GalleryView,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreItemListSortOrderCodeType {
        
        /// <remarks/>
        EndingFirst,
        
        /// <remarks/>
        NewlyListed,
        
        /// <remarks/>
        LowestPriced,
        
        /// <remarks/>
        HighestPriced,
        
        /// <remarks/>
        LowestPricedPlusShipping,
        
        /// <remarks/>
        HighestPricedPlusShipping,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreSubscriptionLevelCodeType {
        
        /// <remarks/>
        Close,
        
        /// <remarks/>
        Basic,
        
        /// <remarks/>
        Featured,
        
        /// <remarks/>
        Anchor,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StringMatchCodeType {
        
        /// <remarks/>
        CustomCode,
        
        /// <remarks/>
        StartsWith,
        
        /// <remarks/>
        Contains,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SummaryWindowPeriodCodeType {
        
        /// <remarks/>
        Last24Hours,
        
        /// <remarks/>
        Last7Days,
        
        /// <remarks/>
        Last31Days,
        
        /// <remarks/>
        CurrentWeek,
        
        /// <remarks/>
        LastWeek,
        
        /// <remarks/>
        CurrentMonth,
        
        /// <remarks/>
        LastMonth,
        
        /// <remarks/>
        Last60Days,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TaskStatusCodeType {
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        InProgress,
        
        /// <remarks/>
        Complete,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TaxDescriptionCodeType {
        
        /// <remarks/>
        SalesTax,
        
        /// <remarks/>
        ElectronicWasteRecyclingFee,
        
        /// <remarks/>
        TireRecyclingFee,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TaxIdentifierAttributeCodeType {
        
        /// <remarks/>
        IssuingCountry,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TaxTypeCodeType {
        
        /// <remarks/>
        SalesTax,
        
        /// <remarks/>
        WasteRecyclingFee,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TokenStatusCodeType {
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Expired,
        
        /// <remarks/>
        RevokedByeBay,
        
        /// <remarks/>
        RevokedByUser,
        
        /// <remarks/>
        RevokedByApp,
        
        /// <remarks/>
        Invalid,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TopRatedProgramCodeType {
        
        /// <remarks/>
        US,
        
        /// <remarks/>
        UK,
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        Global,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TradingRoleCodeType {
        
        /// <remarks/>
        Buyer,
        
        /// <remarks/>
        Seller,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TransactionPlatformCodeType {
        
        /// <remarks/>
        eBay,
        
        /// <remarks/>
        Express,
        
        /// <remarks/>
        Half,
        
        /// <remarks/>
        Shopping,
        
        /// <remarks/>
        WorldOfGood,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TransactionReferenceCodeType {
        
        /// <remarks/>
        ExternalTransactionID,
        
        /// <remarks/>
        MandateReferenceNumber,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UPSRateOptionCodeType {
        
        /// <remarks/>
        UPSDailyRates,
        
        /// <remarks/>
        UPSOnDemandRates,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum URLTypeCodeType {
        
        /// <remarks/>
        ViewItemURL,
        
        /// <remarks/>
        ViewUserURL,
        
        /// <remarks/>
        MyeBayURL,
        
        /// <remarks/>
        MyeBayBiddingURL,
        
        /// <remarks/>
        MyeBayNotWonURL,
        
        /// <remarks/>
        MyeBayWonURL,
        
        /// <remarks/>
        MyeBayWatchingURL,
        
        /// <remarks/>
        eBayStoreURL,
        
        /// <remarks/>
        SmallLogoURL,
        
        /// <remarks/>
        MediumLogoURL,
        
        /// <remarks/>
        LargeLogoURL,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum USPSRateOptionCodeType {
        
        /// <remarks/>
        USPSDiscounted,
        
        /// <remarks/>
        USPSRetail,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UnpaidItemCaseOpenTypeCodeType {
        
        /// <remarks/>
        Auto,
        
        /// <remarks/>
        Manual,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UnpaidItemCaseStatusTypeCodeType {
        
        /// <remarks/>
        Open,
        
        /// <remarks/>
        ClosedWithPayment,
        
        /// <remarks/>
        ClosedWithoutPayment,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UnpaidItemStatusTypeCodeType {
        
        /// <remarks/>
        FinalValueFeeDenied,
        
        /// <remarks/>
        FinalValueFeeCredited,
        
        /// <remarks/>
        FinalValueFeeEligible,
        
        /// <remarks/>
        AwaitingSellerResponse,
        
        /// <remarks/>
        AwaitingBuyerResponse,
        
        /// <remarks/>
        UnpaidItemFiled,
        
        /// <remarks/>
        UnpaidItemEligible,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UserIdentityCodeType {
        
        /// <remarks/>
        eBayUser,
        
        /// <remarks/>
        eBayPartner,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UserStatusCodeType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Suspended,
        
        /// <remarks/>
        Confirmed,
        
        /// <remarks/>
        Unconfirmed,
        
        /// <remarks/>
        Ghost,
        
        /// <remarks/>
        InMaintenance,
        
        /// <remarks/>
        Deleted,
        
        /// <remarks/>
        CreditCardVerify,
        
        /// <remarks/>
        AccountOnHold,
        
        /// <remarks/>
        Merged,
        
        /// <remarks/>
        RegistrationCodeMailOut,
        
        /// <remarks/>
        TermPending,
        
        /// <remarks/>
        UnconfirmedHalfOptIn,
        
        /// <remarks/>
        CreditCardVerifyHalfOptIn,
        
        /// <remarks/>
        UnconfirmedPassport,
        
        /// <remarks/>
        CreditCardVerifyPassport,

        /// <remarks/>
        UnconfirmedExpress,
        
        /// <remarks/>
        Guest,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum VATStatusCodeType {
        
        /// <remarks/>
        NoVATTax,
        
        /// <remarks/>
        VATTax,
        
        /// <remarks/>
        VATExempt,
        
        /// <remarks/>
        CustomCode,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ValueFormatCodeType {
        
        /// <remarks/>
        FullDate,
        
        /// <remarks/>
        PartialDate,
        
        /// <remarks/>
        Year,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ValueTypeCodeType {
        
        /// <remarks/>
        Decimal,
        
        /// <remarks/>
        Numeric,
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        ISBN,
        
        /// <remarks/>
        UPC,
        
        /// <remarks/>
        EAN,
        
        /// <remarks/>
        Date,
        
        /// <remarks/>
        CodiceFiscale,
        
        /// <remarks/>
        DNI,
        
        /// <remarks/>
        RussianPassport,
        
        /// <remarks/>
        CPFTaxID,
        
        /// <remarks/>
        TurkeyID,
        
        /// <remarks/>
        NIE,
        
        /// <remarks/>
        NIF,
        
        /// <remarks/>
        CEDULA,
        
        /// <remarks/>
        NIT,
        
        /// <remarks/>
        DriverLicense,
        
        /// <remarks/>
        CNPJ,
        
        /// <remarks/>
        VATIN,
        
        /// <remarks/>
        CURP,
        
        /// <remarks/>
        RFC,
        
        /// <remarks/>
        RUT,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum VariationPictureRuleCodeType {
        
        /// <remarks/>
        Required,
        
        /// <remarks/>
        Enabled,
        
        /// <remarks/>
        Disabled,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum VariationSpecificsRuleCodeType {
        
        /// <remarks/>
        Enabled,
        
        /// <remarks/>
        Disabled,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum VeROItemStatusCodeType {
        
        /// <remarks/>
        Received,
        
        /// <remarks/>
        Submitted,
        
        /// <remarks/>
        Removed,
        
        /// <remarks/>
        SubmissionFailed,
        
        /// <remarks/>
        ClarificationRequired,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum VeROReportPacketStatusCodeType {
        
        /// <remarks/>
        Received,
        
        /// <remarks/>
        InProcess,
        
        /// <remarks/>
        Processed,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum WarningLevelCodeType {
        
        /// <remarks/>
        Low,
        
        /// <remarks/>
        High,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [Serializable()]
    [XmlType(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum WirelessCarrierIDCodeType {
        
        /// <remarks/>
        Cingular,
        
        /// <remarks/>
        TMobile,
        
        /// <remarks/>
        Sprint,
        
        /// <remarks/>
        Nextel,
        
        /// <remarks/>
        Verizon,
        
        /// <remarks/>
        CincinnatiBell,
        
        /// <remarks/>
        Dobson,
        
        /// <remarks/>
        Alltel,
        
        /// <remarks/>
        Leap,
        
        /// <remarks/>
        USCellular,
        
        /// <remarks/>
        Movistar,
        
        /// <remarks/>
        Amena,
        
        /// <remarks/>
        Vodafone,
        
        /// <remarks/>
        ATT,
        
        /// <remarks/>
        CustomCode,
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void VerifyAddItemCompletedEventHandler(object sender, VerifyAddItemCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void VerifyAddSecondChanceItemCompletedEventHandler(object sender, VerifyAddSecondChanceItemCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void VerifyRelistItemCompletedEventHandler(object sender, VerifyRelistItemCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void VerifyAddFixedPriceItemCompletedEventHandler(object sender, VerifyAddFixedPriceItemCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void VeROReportItemsCompletedEventHandler(object sender, VeROReportItemsCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ValidateChallengeInputCompletedEventHandler(object sender, ValidateChallengeInputCompletedEventArgs e);
    
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void UploadSiteHostedPicturesCompletedEventHandler(object sender, UploadSiteHostedPicturesCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ValidateTestUserRegistrationCompletedEventHandler(object sender, ValidateTestUserRegistrationCompletedEventArgs e);
}
    
#pragma warning restore 1591
