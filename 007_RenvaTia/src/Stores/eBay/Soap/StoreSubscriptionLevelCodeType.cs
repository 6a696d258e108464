/*
 * Store subscription levels serialized by member name; Close is zero, so it is the default value.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreSubscriptionLevelCodeType {
        
        Close,
        
        Basic,
        
        Featured,
        
        Anchor,
        
        CustomCode,
    }
}
