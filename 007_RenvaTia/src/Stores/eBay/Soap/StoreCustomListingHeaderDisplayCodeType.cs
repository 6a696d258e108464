/*
 * Listing-header display codes; None is zero, so a default-initialized field starts as None.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomListingHeaderDisplayCodeType {
        
        None,
        
        Full,
        
        CustomCode,
    }
}
