namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PayPalAccountLevelCodeType {
        
        /// <remarks/>
        Unverified,
        
        /// <remarks/>
        InternationalUnverified,
        
        /// <remarks/>
        Verified,
        
        /// <remarks/>
        InternationalVerified,
        
        /// <remarks/>
        Trusted,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Invalid,
        
        /// <remarks/>
        CustomCode,
    }
}
