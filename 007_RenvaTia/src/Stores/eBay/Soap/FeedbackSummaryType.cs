namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class FeedbackSummaryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FeedbackPeriod", IsNullable=false)]
        public FeedbackPeriodType[] BidRetractionFeedbackPeriodArray;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FeedbackPeriod", IsNullable=false)]
        public FeedbackPeriodType[] NegativeFeedbackPeriodArray;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FeedbackPeriod", IsNullable=false)]
        public FeedbackPeriodType[] NeutralFeedbackPeriodArray;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FeedbackPeriod", IsNullable=false)]
        public FeedbackPeriodType[] PositiveFeedbackPeriodArray;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FeedbackPeriod", IsNullable=false)]
        public FeedbackPeriodType[] TotalFeedbackPeriodArray;
        
        /// <remarks/>
        public int NeutralCommentCountFromSuspendedUsers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeutralCommentCountFromSuspendedUsersSpecified;
        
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
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
