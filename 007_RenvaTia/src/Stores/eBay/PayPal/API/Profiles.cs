/*
 * Declares the enumerations that XmlSerializer uses to turn coded text values in XML messages into
 * typed C# values and back again. Each enum carries an XmlType attribute that binds it to the same
 * XML namespace the enums in the Ebay web-services namespace use, so both sets resolve within one
 * schema namespace. A member is read and written by its exact, case-sensitive name unless an
 * XmlEnum attribute gives a different literal, usually a hyphenated one that a C# identifier
 * cannot hold. No type here holds state or needs calls in any order.
 */
namespace RenvaTia.Stores.Platforms.PayPal.WebServices {
    using System.Xml.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BusinessTypeType {
        
        /// <summary>
        /// Unknown comes first and so has value 0. That makes it what default(BusinessTypeType) and
        /// any unassigned field of this type hold.
        /// </summary>
        Unknown,
        
        Individual,
        
        Proprietorship,
        
        Partnership,
        
        Corporation,
        
        Nonprofit,
        
        Government,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CompleteCodeType {
        
        /// <summary>
        /// NotComplete is 0, so an unset field of this type reads as NotComplete.
        /// </summary>
        NotComplete,
        
        Complete,
    }
    
    /// <summary>
    /// Members serialize under their own names, so the XML text has to match exactly, including
    /// case. MasterCard is accepted, while Mastercard is an unknown value and makes XmlSerializer
    /// throw on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum CreditCardTypeType {
        
        Visa,
        
        MasterCard,
        
        Discover,
        
        Amex,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum DetailLevelCodeType {
        
        ReturnAll,
        
        ItemReturnDescription,
        
        ItemReturnAttributes,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MarketingCategoryType {
        
        /// <summary>
        /// A hyphen cannot appear in a C# identifier, so each member gets its hyphenated literal
        /// from XmlEnum. MarketingCategory1 reads and writes as Marketing-Category1. Its numeric
        /// value is 1 because MarketingCategoryDefault takes 0.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category-Default")]
        MarketingCategoryDefault,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category1")]
        MarketingCategory1,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category2")]
        MarketingCategory2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category3")]
        MarketingCategory3,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category4")]
        MarketingCategory4,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category5")]
        MarketingCategory5,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category6")]
        MarketingCategory6,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category7")]
        MarketingCategory7,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category8")]
        MarketingCategory8,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category9")]
        MarketingCategory9,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category10")]
        MarketingCategory10,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category11")]
        MarketingCategory11,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category12")]
        MarketingCategory12,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category13")]
        MarketingCategory13,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category14")]
        MarketingCategory14,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category15")]
        MarketingCategory15,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category16")]
        MarketingCategory16,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category17")]
        MarketingCategory17,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category18")]
        MarketingCategory18,
        
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category19")]
        MarketingCategory19,
        
        /// <summary>
        /// MarketingCategory20 has numeric value 20. Members are numbered by position, so inserting
        /// a member anywhere before it shifts every later number.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category20")]
        MarketingCategory20,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MatchStatusCodeType {
        
        None,
        
        Matched,
        
        Unmatched,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MerchantPullPaymentCodeType {
        
        Any,
        
        InstantOnly,
        
        EcheckOnly,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MerchantPullStatusCodeType {
        
        Active,
        
        Canceled,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PayPalUserStatusCodeType {
        
        /// <summary>
        /// With no XmlEnum attribute, the lowercase member names are the XML literals themselves.
        /// The text must be exactly verified or unverified, and renaming a member to Verified would
        /// change both what is written and what is accepted.
        /// </summary>
        verified,
        
        unverified,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentActionCodeType {
        
        None,
        
        Authorization,
        
        Sale,
        
        Order,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentCodeType {
        
        /// <summary>
        /// The lowercase names are used as-is, so none, echeck and instant are the only texts this
        /// type accepts.
        /// </summary>
        none,
        
        echeck,
        
        instant,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentStatusCodeType {
        
        /// <summary>
        /// None is 0 and is the value an unset field of this type holds.
        /// </summary>
        None,
        
        Completed,
        
        Failed,
        
        Pending,
        
        Denied,
        
        Refunded,
        
        Reversed,
        
        /// <summary>
        /// CanceledReversal is written as Canceled-Reversal. Counting from None at 0, it has
        /// numeric value 7.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Canceled-Reversal")]
        CanceledReversal,
        
        Processed,
        
        /// <summary>
        /// PartiallyRefunded maps to Partially-Refunded and has value 9, after Processed at 8.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Partially-Refunded")]
        PartiallyRefunded,
        
        Voided,
        
        Expired,
        
        /// <summary>
        /// InProgress maps to In-Progress. As the last member, it has value 12, after Voided at 10
        /// and Expired at 11.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("In-Progress")]
        InProgress,
    }
    
    /// <summary>
    /// All is 0 and so is the default value. The members are numbered 0 through 19 in order, so
    /// ECheck at the end is 19.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionClassCodeType {
        
        All,
        
        Sent,
        
        Received,
        
        MassPay,
        
        MoneyRequest,
        
        FundsAdded,
        
        FundsWithdrawn,
        
        PayPalDebitCard,
        
        Referral,
        
        Fee,
        
        Subscription,
        
        Dividend,
        
        Billpay,
        
        Refund,
        
        CurrencyConversions,
        
        BalanceTransfer,
        
        Reversal,
        
        Shipping,
        
        BalanceAffecting,
        
        ECheck,
    }
    
    /// <summary>
    /// This type mixes members with no attribute, such as none and cart, which use their lowercase
    /// names, with members whose hyphenated literals come from XmlEnum. For example, webaccept is
    /// written as web-accept, and the text webaccept would not be accepted on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionCodeType {
        
        none,
        
        [System.Xml.Serialization.XmlEnumAttribute("web-accept")]
        webaccept,
        
        cart,
        
        [System.Xml.Serialization.XmlEnumAttribute("send-money")]
        sendmoney,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-failed")]
        subscrfailed,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-cancel")]
        subscrcancel,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-payment")]
        subscrpayment,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-signup")]
        subscrsignup,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-eot")]
        subscreot,
        
        [System.Xml.Serialization.XmlEnumAttribute("subscr-modify")]
        subscrmodify,
        
        [System.Xml.Serialization.XmlEnumAttribute("mercht-pmt")]
        merchtpmt,
        
        [System.Xml.Serialization.XmlEnumAttribute("mass-pay")]
        masspay,
        
        [System.Xml.Serialization.XmlEnumAttribute("virtual-terminal")]
        virtualterminal,
        
        [System.Xml.Serialization.XmlEnumAttribute("express-checkout")]
        expresscheckout,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionStatusCodeType {
        
        Pending,
        
        Processing,
        
        Success,
        
        Denied,
        
        Reversed,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PendingStatusCodeType {
        
        none,
        
        echeck,
        
        intl,
        
        verify,
        
        address,
        
        unilateral,
        
        other,
        
        upgrade,
        
        /// <summary>
        /// multicurrency is written as multi-currency. Counting from none at 0, it has value 8.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("multi-currency")]
        multicurrency,
        
        authorization,
        
        order,
    }
    
    /// <summary>
    /// Each literal is the member name with hyphens inserted. The NotApplicable member is 0, and
    /// Range1 through Range4 take 1 through 4 in order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PercentageRevenueFromOnlineSalesType {
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Not-Applicable")]
        PercentageRevenueFromOnlineSalesNotApplicable,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range1")]
        PercentageRevenueFromOnlineSalesRange1,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range2")]
        PercentageRevenueFromOnlineSalesRange2,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range3")]
        PercentageRevenueFromOnlineSalesRange3,
        
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range4")]
        PercentageRevenueFromOnlineSalesRange4,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ReceiverInfoCodeType {
        
        /// <summary>
        /// Members have no XmlEnum attributes, so the XML text must spell them exactly, for example
        /// UserID with both final letters capitalised.
        /// </summary>
        EmailAddress,
        
        UserID,
        
        PhoneNumber,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum RefundPurposeTypeCodeType {
        
        Other,
        
        Full,
        
        Partial,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ReversalReasonCodeType {
        
        none,
        
        chargeback,
        
        guarantee,
        
        /// <summary>
        /// buyercomplaint maps to buyer-complaint and has value 3, after none, chargeback and
        /// guarantee.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("buyer-complaint")]
        buyercomplaint,
        
        refund,
        
        other,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SalesVenueType {
        
        /// <summary>
        /// VenueUnspecified is written as Venue-Unspecified. As the first member, it is 0 and the
        /// default of an unset field.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Venue-Unspecified")]
        VenueUnspecified,
        
        eBay,
        
        AnotherMarketPlace,
        
        OwnWebsite,
        
        Other,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SeverityCodeType {
        
        /// <summary>
        /// Warning is 0, so an unset field of this type reads as Warning.
        /// </summary>
        Warning,
        
        Error,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TransactionEntityType {
        
        /// <summary>
        /// None is 0, so an unassigned field reads as None, and Order is 3.
        /// </summary>
        None,
        
        Auth,
        
        Reauth,
        
        Order,
        
        Payment,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum UserWithdrawalLimitTypeType {
        
        /// <summary>
        /// Unknown is 0 and is the default. Limited and Unlimited are 1 and 2.
        /// </summary>
        Unknown,
        
        Limited,
        
        Unlimited,
    }
}
