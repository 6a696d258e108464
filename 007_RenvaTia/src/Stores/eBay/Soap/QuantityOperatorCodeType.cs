namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum QuantityOperatorCodeType {
        
        /// <remarks/>
        LessThan,
        
        /// <remarks/>
        LessThanOrEqual,
        
        /// <remarks/>
        Equal,
        
        /// <remarks/>
        GreaterThan,
        
        /// <remarks/>
        GreaterThanOrEqual,
        
        /// <remarks/>
        CustomCode,
    }
}
