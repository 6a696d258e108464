namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum QuestionTypeCodeType {
        
        /// <remarks/>
        General,
        
        /// <remarks/>
        Shipping,
        
        /// <remarks/>
        Payment,
        
        /// <remarks/>
        MultipleItemShipping,
        
        /// <remarks/>
        CustomCode,
    }
}
