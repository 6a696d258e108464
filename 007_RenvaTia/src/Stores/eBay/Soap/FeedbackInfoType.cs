namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class FeedbackInfoType {
        
        /// <remarks/>
        public string CommentText;
        
        /// <remarks/>
        public CommentTypeCodeType CommentType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommentTypeSpecified;
        
        /// <remarks/>
        public string TargetUser;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
