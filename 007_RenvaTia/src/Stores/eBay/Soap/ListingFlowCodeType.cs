namespace RenvaTia.Stores.eBay.Soap {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ListingFlowCodeType {
        
        /// <remarks/>
        AddItem,
        
        /// <remarks/>
        ReviseItem,
        
        /// <remarks/>
        RelistItem,
        
        /// <remarks/>
        CustomCode,
    }
}
