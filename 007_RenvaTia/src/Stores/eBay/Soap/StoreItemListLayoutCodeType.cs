/*
 * Item-list layout codes serialized by member name in the eBay base-components namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreItemListLayoutCodeType {
        
        ListView,
        
        GalleryView,
        
        CustomCode,
    }
}
