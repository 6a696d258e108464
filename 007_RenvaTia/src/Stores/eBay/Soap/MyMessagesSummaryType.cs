namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class MyMessagesSummaryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FolderSummary")]
        public MyMessagesFolderSummaryType[] FolderSummary;
        
        /// <remarks/>
        public int NewAlertCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewAlertCountSpecified;
        
        /// <remarks/>
        public int NewMessageCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMessageCountSpecified;
        
        /// <remarks/>
        public int UnresolvedAlertCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnresolvedAlertCountSpecified;
        
        /// <remarks/>
        public int FlaggedMessageCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlaggedMessageCountSpecified;
        
        /// <remarks/>
        public int TotalAlertCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAlertCountSpecified;
        
        /// <remarks/>
        public int TotalMessageCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalMessageCountSpecified;
    }
}
