/*
 * Warning levels serialized by member name; Low is zero, the default, and High is one.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum WarningLevelCodeType {
        
        Low,
        
        High,
    }
}
