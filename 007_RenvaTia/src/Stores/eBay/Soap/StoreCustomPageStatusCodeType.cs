/*
 * Custom-page status codes serialized by member name; numeric values follow declaration order from
 * zero.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomPageStatusCodeType {
        
        Active,
        
        Delete,
        
        Inactive,
        
        CustomCode,
    }
}
