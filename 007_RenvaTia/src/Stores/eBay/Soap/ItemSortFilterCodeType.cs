namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ItemSortFilterCodeType {
        
        /// <remarks/>
        EndingLast,
        
        /// <remarks/>
        EndingSoonest,
        
        /// <remarks/>
        HighestPrice,
        
        /// <remarks/>
        LowestPrice,
        
        /// <remarks/>
        NewlyListed,
        
        /// <remarks/>
        RandomlySelected,
        
        /// <remarks/>
        CustomCode,
    }
}
