namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyMessagesAlertType {
        
        /// <remarks/>
        public string Sender;
        
        /// <remarks/>
        public string RecipientUserID;
        
        /// <remarks/>
        public string Subject;
        
        /// <remarks/>
        public string Priority;
        
        /// <remarks/>
        public string AlertID;
        
        /// <remarks/>
        public string ExternalAlertID;
        
        /// <remarks/>
        public string ContentType;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public MyMessagesAlertResolutionStatusCode ResolutionStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResolutionStatusSpecified;
        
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
        public System.DateTime ResolutionDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResolutionDateSpecified;
        
        /// <remarks/>
        public System.DateTime LastReadDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastReadDateSpecified;
        
        /// <remarks/>
        public string ItemID;
        
        /// <remarks/>
        public bool IsTimedResolution;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTimedResolutionSpecified;
        
        /// <remarks/>
        public string ActionURL;
        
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
