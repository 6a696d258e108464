/*
 * Listing-header link targets, serialized by member name in the eBay base-components namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreCustomListingHeaderLinkCodeType {
        
        None,
        
        AboutMePage,
        
        CustomPage,
        
        CustomCategory,
        
        /// <summary>
        /// Declared last, giving it value 4.
        /// </summary>
        CustomCode,
    }
}
