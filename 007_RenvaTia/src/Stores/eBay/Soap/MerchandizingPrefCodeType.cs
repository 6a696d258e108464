namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MerchandizingPrefCodeType {
        
        /// <remarks/>
        OptIn,
        
        /// <remarks/>
        OptOut,
        
        /// <remarks/>
        CustomCode,
    }
}
