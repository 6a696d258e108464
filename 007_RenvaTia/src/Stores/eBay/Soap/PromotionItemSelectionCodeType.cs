namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PromotionItemSelectionCodeType {
        
        /// <remarks/>
        Manual,
        
        /// <remarks/>
        Automatic,
        
        /// <remarks/>
        CustomCode,
    }
}
