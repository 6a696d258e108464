namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ItemTypeFilterCodeType {
        
        /// <remarks/>
        AuctionItemsOnly,
        
        /// <remarks/>
        FixedPricedItem,
        
        /// <remarks/>
        AllItems,
        
        /// <remarks/>
        CustomCode,
    }
}
