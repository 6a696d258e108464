namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SearchResultValuesCodeType {
        
        /// <remarks/>
        Escrow,
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        CharityListing,
        
        /// <remarks/>
        Picture,
        
        /// <remarks/>
        Gift,
        
        /// <remarks/>
        CustomCode,
    }
}
