namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum NotificationEventTypeCodeType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        OutBid,
        
        /// <remarks/>
        EndOfAuction,
        
        /// <remarks/>
        AuctionCheckoutComplete,
        
        /// <remarks/>
        FixedPriceEndOfTransaction,
        
        /// <remarks/>
        CheckoutBuyerRequestsTotal,
        
        /// <remarks/>
        Feedback,
        
        /// <remarks/>
        FeedbackForSeller,
        
        /// <remarks/>
        FixedPriceTransaction,
        
        /// <remarks/>
        SecondChanceOffer,
        
        /// <remarks/>
        AskSellerQuestion,
        
        /// <remarks/>
        ItemListed,
        
        /// <remarks/>
        ItemRevised,
        
        /// <remarks/>
        BuyerResponseDispute,
        
        /// <remarks/>
        SellerOpenedDispute,
        
        /// <remarks/>
        SellerRespondedToDispute,
        
        /// <remarks/>
        SellerClosedDispute,
        
        /// <remarks/>
        BestOffer,
        
        /// <remarks/>
        CustomCode,
        
        /// <remarks/>
        MyMessagesAlertHeader,
        
        /// <remarks/>
        MyMessagesAlert,
        
        /// <remarks/>
        MyMessageseBayMessageHeader,
        
        /// <remarks/>
        MyMessageseBayMessage,
        
        /// <remarks/>
        MyMessagesM2MMessageHeader,
        
        /// <remarks/>
        MyMessagesM2MMessage,
        
        /// <remarks/>
        INRBuyerOpenedDispute,
        
        /// <remarks/>
        INRBuyerRespondedToDispute,
        
        /// <remarks/>
        INRBuyerClosedDispute,
        
        /// <remarks/>
        INRSellerRespondedToDispute,
    }
}
