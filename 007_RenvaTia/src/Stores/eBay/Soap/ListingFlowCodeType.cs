namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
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
