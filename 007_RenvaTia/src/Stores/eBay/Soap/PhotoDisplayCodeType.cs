namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PhotoDisplayCodeType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        SlideShow,
        
        /// <remarks/>
        SuperSize,
        
        /// <remarks/>
        PicturePack,
        
        /// <remarks/>
        SiteHostedPictureShow,
        
        /// <remarks/>
        VendorHostedPictureShow,
        
        /// <remarks/>
        SuperSizePictureShow,
        
        /// <remarks/>
        CustomCode,
    }
}
