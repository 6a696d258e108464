namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PromotionSchemeCodeType {
        
        /// <remarks/>
        ItemToItem,
        
        /// <remarks/>
        ItemToStoreCat,
        
        /// <remarks/>
        StoreToStoreCat,
        
        /// <remarks/>
        ItemToDefaultRule,
        
        /// <remarks/>
        DefaultRule,
        
        /// <remarks/>
        CategoryProximity,
        
        /// <remarks/>
        CustomCode,
    }
}
