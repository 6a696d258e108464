namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum NotificationEventStateCodeType {
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        MarkedDown,
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        FailedPending,
        
        /// <remarks/>
        MarkedDownPending,
        
        /// <remarks/>
        Delivered,
        
        /// <remarks/>
        Undeliverable,
        
        /// <remarks/>
        Rejected,
        
        /// <remarks/>
        Canceled,
        
        /// <remarks/>
        CustomCode,
    }
}
