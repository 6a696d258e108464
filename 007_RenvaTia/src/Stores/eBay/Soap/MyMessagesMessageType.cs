namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyMessagesMessageType {
        
        /// <remarks/>
        public string Sender;
        
        /// <remarks/>
        public string RecipientUserID;
        
        /// <remarks/>
        public string SendToName;
        
        /// <remarks/>
        public string Subject;
        
        /// <remarks/>
        public string MessageID;
        
        /// <remarks/>
        public string ExternalMessageID;
        
        /// <remarks/>
        public string ContentType;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public bool Flagged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlaggedSpecified;
        
        /// <remarks/>
        public bool Read;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadSpecified;
        
        /// <remarks/>
        public System.DateTime CreationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        /// <remarks/>
        public System.DateTime ReceiveDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReceiveDateSpecified;
        
        /// <remarks/>
        public System.DateTime ExpirationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;
        
        /// <remarks/>
        public string ItemID;
        
        /// <remarks/>
        public MyMessagesResponseDetailsType ResponseDetails;
        
        /// <remarks/>
        public MyMessagesForwardDetailsType ForwardDetails;
        
        /// <remarks/>
        public MyMessagesFolderType Folder;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
