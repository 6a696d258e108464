/*
 * Store font-size codes serialized by member name; XXS through XXL take values 0 through 6, and
 * CustomCode takes 7.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreFontSizeCodeType {
        
        XXS,
        
        XS,
        
        S,
        
        M,
        
        L,
        
        XL,
        
        XXL,
        
        CustomCode,
    }
}
