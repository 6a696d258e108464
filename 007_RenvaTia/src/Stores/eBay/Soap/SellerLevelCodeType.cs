namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SellerLevelCodeType {
        
        /// <remarks/>
        Bronze,
        
        /// <remarks/>
        Silver,
        
        /// <remarks/>
        Gold,
        
        /// <remarks/>
        Platinum,
        
        /// <remarks/>
        Titanium,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        CustomCode,
    }
}
