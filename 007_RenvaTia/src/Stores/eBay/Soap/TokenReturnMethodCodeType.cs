/*
 * Token return methods serialized by member name; Redirect is zero and therefore the default.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TokenReturnMethodCodeType {
        
        Redirect,
        
        FetchToken,
        
        CustomCode,
    }
}
