namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingRegionCodeType {
        
        /// <remarks/>
        Africa,
        
        /// <remarks/>
        Asia,
        
        /// <remarks/>
        Caribbean,
        
        /// <remarks/>
        Europe,
        
        /// <remarks/>
        LatinAmerica,
        
        /// <remarks/>
        MiddleEast,
        
        /// <remarks/>
        NorthAmerica,
        
        /// <remarks/>
        Oceania,
        
        /// <remarks/>
        SouthAmerica,
        
        /// <remarks/>
        EuropeanUnion,
        
        /// <remarks/>
        WillNotShip,
        
        /// <remarks/>
        Worldwide,
        
        /// <remarks/>
        CustomCode,
    }
}
