namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ListingStatusCodeType {
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Ended,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        CustomCode,
        
        /// <remarks/>
        Custom,
    }
}
