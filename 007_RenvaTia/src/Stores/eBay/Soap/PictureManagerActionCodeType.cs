namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PictureManagerActionCodeType {
        
        /// <remarks/>
        Add,
        
        /// <remarks/>
        Delete,
        
        /// <remarks/>
        Rename,
        
        /// <remarks/>
        Move,
        
        /// <remarks/>
        Change,
        
        /// <remarks/>
        CustomCode,
    }
}
