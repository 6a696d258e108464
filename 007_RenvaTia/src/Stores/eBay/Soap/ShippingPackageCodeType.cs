namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ShippingPackageCodeType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Letter,
        
        /// <remarks/>
        LargeEnvelope,
        
        /// <remarks/>
        USPSLargePack,
        
        /// <remarks/>
        VeryLargePack,
        
        /// <remarks/>
        ExtraLargePack,
        
        /// <remarks/>
        UPSLetter,
        
        /// <remarks/>
        USPSFlatRateEnvelope,
        
        /// <remarks/>
        PackageThickEnvelope,
        
        /// <remarks/>
        Roll,
        
        /// <remarks/>
        Europallet,
        
        /// <remarks/>
        OneWayPallet,
        
        /// <remarks/>
        BulkyGoods,
        
        /// <remarks/>
        Furniture,
        
        /// <remarks/>
        Cars,
        
        /// <remarks/>
        Motorbikes,
        
        /// <remarks/>
        Caravan,
        
        /// <remarks/>
        IndustryVehicles,
        
        /// <remarks/>
        CustomCode,
    }
}
