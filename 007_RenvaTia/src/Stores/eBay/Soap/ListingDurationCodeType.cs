namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ListingDurationCodeType {
        
        /// <remarks/>
        Days_1,
        
        /// <remarks/>
        Days_3,
        
        /// <remarks/>
        Days_5,
        
        /// <remarks/>
        Days_7,
        
        /// <remarks/>
        Days_10,
        
        /// <remarks/>
        Days_14,
        
        /// <remarks/>
        Days_21,
        
        /// <remarks/>
        Days_30,
        
        /// <remarks/>
        Days_60,
        
        /// <remarks/>
        Days_90,
        
        /// <remarks/>
        Days_120,
        
        /// <remarks/>
        GTC,
        
        /// <remarks/>
        CustomCode,
    }
}
