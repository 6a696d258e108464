/*
 * Item-list sort orders serialized by member name; EndingFirst is zero, so a default-initialized
 * field holds it.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StoreItemListSortOrderCodeType {
        
        EndingFirst,
        
        NewlyListed,
        
        LowestPriced,
        
        HighestPriced,
        
        CustomCode,
    }
}
