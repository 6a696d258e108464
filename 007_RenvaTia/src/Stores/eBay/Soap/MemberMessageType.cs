namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MemberMessageType {
        
        /// <remarks/>
        public MessageTypeCodeType MessageType;
        
        /// <remarks/>
        public QuestionTypeCodeType QuestionType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuestionTypeSpecified;
        
        /// <remarks/>
        public bool EmailCopyToSender;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmailCopyToSenderSpecified;
        
        /// <remarks/>
        public bool HideSendersEmailAddress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HideSendersEmailAddressSpecified;
        
        /// <remarks/>
        public bool DisplayToPublic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayToPublicSpecified;
        
        /// <remarks/>
        public string SenderID;
        
        /// <remarks/>
        public string SenderEmail;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RecipientID")]
        public string[] RecipientID;
        
        /// <remarks/>
        public string Subject;
        
        /// <remarks/>
        public string Body;
        
        /// <remarks/>
        public string MessageID;
        
        /// <remarks/>
        public string ParentMessageID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
