namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class StoreFontType {
        
        /// <remarks/>
        public StoreFontFaceCodeType NameFace;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameFaceSpecified;
        
        /// <remarks/>
        public StoreFontSizeCodeType NameSize;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameSizeSpecified;
        
        /// <remarks/>
        public string NameColor;
        
        /// <remarks/>
        public StoreFontFaceCodeType TitleFace;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TitleFaceSpecified;
        
        /// <remarks/>
        public StoreFontSizeCodeType TitleSize;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TitleSizeSpecified;
        
        /// <remarks/>
        public string TitleColor;
        
        /// <remarks/>
        public StoreFontFaceCodeType DescFace;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescFaceSpecified;
        
        /// <remarks/>
        public StoreFontSizeCodeType DescSize;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescSizeSpecified;
        
        /// <remarks/>
        public string DescColor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
