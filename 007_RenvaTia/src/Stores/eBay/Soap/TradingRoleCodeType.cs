/*
 * Trading roles serialized by member name; Buyer is zero, the default value.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TradingRoleCodeType {
        
        Buyer,
        
        Seller,
        
        CustomCode,
    }
}
