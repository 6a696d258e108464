namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class ApiAccessRuleType {
        
        /// <remarks/>
        public string CallName;
        
        /// <remarks/>
        public bool CountsTowardAggregate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountsTowardAggregateSpecified;
        
        /// <remarks/>
        public long DailyHardLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyHardLimitSpecified;
        
        /// <remarks/>
        public long DailySoftLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailySoftLimitSpecified;
        
        /// <remarks/>
        public long DailyUsage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DailyUsageSpecified;
        
        /// <remarks/>
        public long HourlyHardLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourlyHardLimitSpecified;
        
        /// <remarks/>
        public long HourlySoftLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourlySoftLimitSpecified;
        
        /// <remarks/>
        public long HourlyUsage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourlyUsageSpecified;
        
        /// <remarks/>
        public int Period;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodSpecified;
        
        /// <remarks/>
        public long PeriodicHardLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodicHardLimitSpecified;
        
        /// <remarks/>
        public long PeriodicSoftLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodicSoftLimitSpecified;
        
        /// <remarks/>
        public long PeriodicUsage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodicUsageSpecified;
        
        /// <remarks/>
        public System.DateTime PeriodicStartDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodicStartDateSpecified;
        
        /// <remarks/>
        public System.DateTime ModTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModTimeSpecified;
        
        /// <remarks/>
        public AccessRuleCurrentStatusCodeType RuleCurrentStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RuleCurrentStatusSpecified;
        
        /// <remarks/>
        public AccessRuleStatusCodeType RuleStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RuleStatusSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
