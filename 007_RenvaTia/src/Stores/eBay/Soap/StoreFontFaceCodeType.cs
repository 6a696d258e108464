/*
 * Store font-face codes, serialized by member name in the eBay base-components XML namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreFontFaceCodeType {
        
        /// <summary>
        /// Arial is zero, the default.
        /// </summary>
        Arial,
        
        Courier,
        
        Times,
        
        Verdana,
        
        CustomCode,
    }
}
