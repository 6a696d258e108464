namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using RenvaTia.Stores.eBay;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public partial class SellingSummaryType {
        
        /// <remarks/>
        public int ActiveAuctionCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveAuctionCountSpecified;
        
        /// <remarks/>
        public int AuctionSellingCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuctionSellingCountSpecified;
        
        /// <remarks/>
        public int AuctionBidCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuctionBidCountSpecified;
        
        /// <remarks/>
        public AmountType TotalAuctionSellingValue;
        
        /// <remarks/>
        public int TotalSoldCount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalSoldCountSpecified;
        
        /// <remarks/>
        public AmountType TotalSoldValue;
        
        /// <remarks/>
        public int SoldDurationInDays;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoldDurationInDaysSpecified;
    }
}
