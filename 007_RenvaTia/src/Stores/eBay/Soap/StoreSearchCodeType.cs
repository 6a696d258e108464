/*
 * Store search scopes, serialized by XmlSerializer as member names in the eBay base-components
 * namespace.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreSearchCodeType {
        
        AllItemsInTheStore,
        
        AuctionItemsInTheStore,
        
        BuyItNowItemsInTheStore,
        
        BuyItNowItemsInAllStores,
        
        /// <summary>
        /// Declared last, with value 4.
        /// </summary>
        CustomCode,
    }
}
