namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ItemFormatSortFilterCodeType {
        
        /// <remarks/>
        ShowAnyItems,
        
        /// <remarks/>
        ShowItemsWithBINFirst,
        
        /// <remarks/>
        ShowOnlyItemsWithBIN,
        
        /// <remarks/>
        ShowOnlyStoreItems,
        
        /// <remarks/>
        CustomCode,
    }
}
