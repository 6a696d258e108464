namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum InsuranceOptionCodeType {
        
        /// <remarks/>
        Optional,
        
        /// <remarks/>
        Required,
        
        /// <remarks/>
        NotOffered,
        
        /// <remarks/>
        IncludedInShippingHandling,
        
        /// <remarks/>
        NotOfferedOnSite,
        
        /// <remarks/>
        CustomCode,
    }
}
