/*
 * Sort directions, serialized by member name; Ascending is zero and therefore the default value.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SortOrderCodeType {
        
        Ascending,
        
        Descending,
        
        CustomCode,
    }
}
