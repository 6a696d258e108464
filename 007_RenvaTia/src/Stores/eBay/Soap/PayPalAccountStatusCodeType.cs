namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PayPalAccountStatusCodeType {
        
        /// <remarks/>
        Active,
        
        /// <remarks/>
        Closed,
        
        /// <remarks/>
        HighRestricted,
        
        /// <remarks/>
        LowRestricted,
        
        /// <remarks/>
        Locked,
        
        /// <remarks/>
        CustomCode,
        
        /// <remarks/>
        WireOff,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Invalid,
    }
}
