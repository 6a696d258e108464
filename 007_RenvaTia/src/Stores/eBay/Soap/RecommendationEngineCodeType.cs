namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum RecommendationEngineCodeType {
        
        /// <remarks/>
        ListingAnalyzer,
        
        /// <remarks/>
        SIFFTAS,
        
        /// <remarks/>
        ProductPricing,
        
        /// <remarks/>
        CustomCode,
        
        /// <remarks/>
        SuggestedAttributes,
    }
}
