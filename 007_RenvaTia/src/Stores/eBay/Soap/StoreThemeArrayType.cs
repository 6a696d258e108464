namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class StoreThemeArrayType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Theme")]
        public StoreThemeType[] Theme;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ColorScheme", IsNullable=false)]
        public StoreColorSchemeType[] GenericColorSchemeArray;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }
}
