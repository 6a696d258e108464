namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PayPalAccountTypeCodeType {
        
        /// <remarks/>
        Personal,
        
        /// <remarks/>
        Premier,
        
        /// <remarks/>
        Business,
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Invalid,
        
        /// <remarks/>
        CustomCode,
    }
}
