namespace RenvaTia.Stores.eBay.Soap {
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
