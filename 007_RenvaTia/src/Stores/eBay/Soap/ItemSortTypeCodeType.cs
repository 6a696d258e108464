namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ItemSortTypeCodeType {
        
        /// <remarks/>
        ItemID,
        
        /// <remarks/>
        Price,
        
        /// <remarks/>
        StartPrice,
        
        /// <remarks/>
        Title,
        
        /// <remarks/>
        BidCount,
        
        /// <remarks/>
        Quantity,
        
        /// <remarks/>
        StartTime,
        
        /// <remarks/>
        EndTime,
        
        /// <remarks/>
        SellerUserID,
        
        /// <remarks/>
        TimeLeft,
        
        /// <remarks/>
        ListingDuration,
        
        /// <remarks/>
        ListingType,
        
        /// <remarks/>
        CurrentPrice,
        
        /// <remarks/>
        ReservePrice,
        
        /// <remarks/>
        MaxBid,
        
        /// <remarks/>
        BidderCount,
        
        /// <remarks/>
        HighBidderUserID,
        
        /// <remarks/>
        BuyerUserID,
        
        /// <remarks/>
        BuyerPostalCode,
        
        /// <remarks/>
        BuyerEmail,
        
        /// <remarks/>
        SellerEmail,
        
        /// <remarks/>
        TotalPrice,
        
        /// <remarks/>
        WatchCount,
        
        /// <remarks/>
        BestOfferCount,
        
        /// <remarks/>
        QuestionCount,
        
        /// <remarks/>
        ShippingServiceCost,
        
        /// <remarks/>
        FeedbackReceived,
        
        /// <remarks/>
        FeedbackLeft,
        
        /// <remarks/>
        UserID,
        
        /// <remarks/>
        QuantitySold,
        
        /// <remarks/>
        BestOffer,
        
        /// <remarks/>
        QuantityAvailable,
        
        /// <remarks/>
        QuantityPurchased,
        
        /// <remarks/>
        ListingDurationDescending,
        
        /// <remarks/>
        ListingTypeDescending,
        
        /// <remarks/>
        CurrentPriceDescending,
        
        /// <remarks/>
        ReservePriceDescending,
        
        /// <remarks/>
        MaxBidDescending,
        
        /// <remarks/>
        BidderCountDescending,
        
        /// <remarks/>
        HighBidderUserIDDescending,
        
        /// <remarks/>
        BuyerUserIDDescending,
        
        /// <remarks/>
        BuyerPostalCodeDescending,
        
        /// <remarks/>
        BuyerEmailDescending,
        
        /// <remarks/>
        SellerEmailDescending,
        
        /// <remarks/>
        TotalPriceDescending,
        
        /// <remarks/>
        WatchCountDescending,
        
        /// <remarks/>
        QuestionCountDescending,
        
        /// <remarks/>
        ShippingServiceCostDescending,
        
        /// <remarks/>
        FeedbackReceivedDescending,
        
        /// <remarks/>
        FeedbackLeftDescending,
        
        /// <remarks/>
        UserIDDescending,
        
        /// <remarks/>
        QuantitySoldDescending,
        
        /// <remarks/>
        BestOfferCountDescending,
        
        /// <remarks/>
        QuantityAvailableDescending,
        
        /// <remarks/>
        QuantityPurchasedDescending,
        
        /// <remarks/>
        BestOfferDescending,
        
        /// <remarks/>
        ItemIDDescending,
        
        /// <remarks/>
        PriceDescending,
        
        /// <remarks/>
        StartPriceDescending,
        
        /// <remarks/>
        TitleDescending,
        
        /// <remarks/>
        BidCountDescending,
        
        /// <remarks/>
        QuantityDescending,
        
        /// <remarks/>
        StartTimeDescending,
        
        /// <remarks/>
        EndTimeDescending,
        
        /// <remarks/>
        SellerUserIDDescending,
        
        /// <remarks/>
        TimeLeftDescending,
        
        /// <remarks/>
        CustomCode,
    }
}
