namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ListingEnhancementsCodeType {
        
        /// <remarks/>
        Border,
        
        /// <remarks/>
        BoldTitle,
        
        /// <remarks/>
        Featured,
        
        /// <remarks/>
        Highlight,
        
        /// <remarks/>
        HomePageFeatured,
        
        /// <remarks/>
        ProPackBundle,
        
        /// <remarks/>
        BasicUpgradePackBundle,
        
        /// <remarks/>
        ValuePackBundle,
        
        /// <remarks/>
        ProPackPlusBundle,
        
        /// <remarks/>
        CustomCode,
    }
}
