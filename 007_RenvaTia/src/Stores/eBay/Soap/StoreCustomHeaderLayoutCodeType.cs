/*
 * Store custom-header layout codes, serialized by member name in the eBay base-components XML
 * namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomHeaderLayoutCodeType {
        
        NoHeader,
        
        CustomHeaderShown,
        
        CustomCode,
    }
}
