namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SellerGuaranteeLevelCodeType {
        
        /// <remarks/>
        NotEligible,
        
        /// <remarks/>
        Regular,
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Ultra,
        
        /// <remarks/>
        CustomCode,
    }
}
