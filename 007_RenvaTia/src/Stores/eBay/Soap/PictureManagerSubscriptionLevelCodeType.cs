namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PictureManagerSubscriptionLevelCodeType {
        
        /// <remarks/>
        Free,
        
        /// <remarks/>
        Level1,
        
        /// <remarks/>
        Level2,
        
        /// <remarks/>
        Level3,
        
        /// <remarks/>
        Level4,
        
        /// <remarks/>
        CustomCode,
    }
}
