/*
 * Store header style codes, serialized by member name; Full is zero and so the default.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreHeaderStyleCodeType {
        
        Full,
        
        Minimized,
        
        CustomCode,
    }
}
