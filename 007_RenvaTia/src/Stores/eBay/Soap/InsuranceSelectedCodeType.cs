namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum InsuranceSelectedCodeType {
        
        /// <remarks/>
        NotOffered,
        
        /// <remarks/>
        OfferedNotSelected,
        
        /// <remarks/>
        OfferedSelected,
        
        /// <remarks/>
        Required,
        
        /// <remarks/>
        IncludedInShippingHandling,
        
        /// <remarks/>
        CustomCode,
    }
}
