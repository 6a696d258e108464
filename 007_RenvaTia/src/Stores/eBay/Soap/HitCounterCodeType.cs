namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum HitCounterCodeType {
        
        /// <remarks/>
        NoHitCounter,
        
        /// <remarks/>
        HonestyStyle,
        
        /// <remarks/>
        GreenLED,
        
        /// <remarks/>
        Hidden,
        
        /// <remarks/>
        BasicStyle,
        
        /// <remarks/>
        RetroStyle,
        
        /// <remarks/>
        HiddenStyle,
        
        /// <remarks/>
        CustomCode,
    }
}
