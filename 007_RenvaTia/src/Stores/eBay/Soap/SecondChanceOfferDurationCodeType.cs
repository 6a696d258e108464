namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SecondChanceOfferDurationCodeType {
        
        /// <remarks/>
        Days_1,
        
        /// <remarks/>
        Days_3,
        
        /// <remarks/>
        Days_5,
        
        /// <remarks/>
        Days_7,
        
        /// <remarks/>
        CustomCode,
    }
}
