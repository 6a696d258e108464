namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ListingTypeCodeType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Chinese,
        
        /// <remarks/>
        Dutch,
        
        /// <remarks/>
        Live,
        
        /// <remarks/>
        Auction,
        
        /// <remarks/>
        AdType,
        
        /// <remarks/>
        StoresFixedPrice,
        
        /// <remarks/>
        PersonalOffer,
        
        /// <remarks/>
        FixedPriceItem,
        
        /// <remarks/>
        Half,
        
        /// <remarks/>
        CustomCode,
    }
}
