namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum SearchSortOrderCodeType {
        
        /// <remarks/>
        SortByEndDate,
        
        /// <remarks/>
        SortByStartDate,
        
        /// <remarks/>
        SortByCurrentBid,
        
        /// <remarks/>
        SortByListingDate,
        
        /// <remarks/>
        SortByCurrentBidAsc,
        
        /// <remarks/>
        SortByCurrentBidDesc,
        
        /// <remarks/>
        SortByPayPalAsc,
        
        /// <remarks/>
        SortByPayPalDesc,
        
        /// <remarks/>
        SortByEscrowAsc,
        
        /// <remarks/>
        SortByEscrowDesc,
        
        /// <remarks/>
        SortByCountryAsc,
        
        /// <remarks/>
        SortByCountryDesc,
        
        /// <remarks/>
        SortByDistanceAsc,
        
        /// <remarks/>
        SortByBidCountAsc,
        
        /// <remarks/>
        SortByBidCountDesc,
        
        /// <remarks/>
        CustomCode,
    }
}
