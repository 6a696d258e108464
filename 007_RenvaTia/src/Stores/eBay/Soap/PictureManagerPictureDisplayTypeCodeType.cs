namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PictureManagerPictureDisplayTypeCodeType {
        
        /// <remarks/>
        Thumbnail,
        
        /// <remarks/>
        BIBO,
        
        /// <remarks/>
        Standard,
        
        /// <remarks/>
        Large,
        
        /// <remarks/>
        Supersize,
        
        /// <remarks/>
        Original,
        
        /// <remarks/>
        CustomCode,
    }
}
