/*
 * Declares enumerations that XmlSerializer uses to map coded text values to typed values and back.
 * Each is bound by XmlType to the same XML namespace as the enums in the PayPal web-services
 * namespace. Every enum here ends with CustomCode, so the members before it keep their positional
 * numbers, and the text must match member names exactly, since no XmlEnum attributes are used.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AccessRuleCurrentStatusCodeType {
        
        /// <summary>
        /// NotSet is 0, so an unset field of this type reads as NotSet.
        /// </summary>
        NotSet,
        
        HourlyLimitExceeded,
        
        DailyLimitExceeded,
        
        PeriodicLimitExceeded,
        
        HourlySoftLimitExceeded,
        
        DailySoftLimitExceeded,
        
        PeriodicSoftLimitExceeded,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AccessRuleStatusCodeType {
        
        RuleOff,
        
        RuleOn,
        
        ApplicationBlocked,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AccountEntrySortTypeCodeType {
        
        None,
        
        AccountEntryCreatedTimeAscending,
        
        AccountEntryCreatedTimeDescending,
        
        AccountEntryItemNumberAscending,
        
        AccountEntryItemNumberDescending,
        
        AccountEntryFeeTypeAscending,
        
        AccountEntryFeeTypeDescending,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AccountHistorySelectionCodeType {
        
        LastInvoice,
        
        SpecifiedInvoice,
        
        BetweenSpecifiedDates,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AccountStateCodeType {
        
        Active,
        
        Pending,
        
        Inactive,
        
        CustomCode,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum AckCodeType {
        
        /// <summary>
        /// Success is 0, so default(AckCodeType) and any unassigned field read as Success. Failure
        /// is 1 and Warning is 2.
        /// </summary>
        Success,
        
        Failure,
        
        Warning,
        
        PartialFailure,
        
        CustomCode,
    }
}
