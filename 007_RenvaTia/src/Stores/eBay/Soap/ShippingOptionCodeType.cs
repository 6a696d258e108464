namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingOptionCodeType {
        
        /// <remarks/>
        SiteOnly,
        
        /// <remarks/>
        WorldWide,
        
        /// <remarks/>
        SitePlusRegions,
        
        /// <remarks/>
        WillNotShip,
        
        /// <remarks/>
        CustomCode,
    }
}
