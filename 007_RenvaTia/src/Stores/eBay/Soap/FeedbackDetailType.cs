namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class FeedbackDetailType {
        
        /// <remarks/>
        public string CommentingUser;
        
        /// <remarks/>
        public int CommentingUserScore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentingUserScoreSpecified;
        
        /// <remarks/>
        public string CommentText;
        
        /// <remarks/>
        public System.DateTime CommentTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentTimeSpecified;
        
        /// <remarks/>
        public CommentTypeCodeType CommentType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentTypeSpecified;
        
        /// <remarks/>
        public string FeedbackResponse;
        
        /// <remarks/>
        public string Followup;
        
        /// <remarks/>
        public string ItemID;
        
        /// <remarks/>
        public TradingRoleCodeType Role;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoleSpecified;
        
        /// <remarks/>
        public string ItemTitle;
        
        /// <remarks/>
        public AmountType ItemPrice;
        
        /// <remarks/>
        public string FeedbackID;
        
        /// <remarks/>
        public string TransactionID;
        
        /// <remarks/>
        public bool CommentReplaced;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentReplacedSpecified;
        
        /// <remarks/>
        public bool ResponseReplaced;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseReplacedSpecified;
        
        /// <remarks/>
        public bool FollowUpReplaced;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FollowUpReplacedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
