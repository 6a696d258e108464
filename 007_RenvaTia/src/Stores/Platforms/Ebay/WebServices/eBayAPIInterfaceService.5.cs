namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    using System.Web.Services;
    
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetVeROReportStatusCompletedEventHandler GetVeROReportStatusCompleted;
        
        /// <remarks/>
        public event GetWantItNowPostCompletedEventHandler GetWantItNowPostCompleted;
        
        /// <remarks/>
        public event GetWantItNowSearchResultsCompletedEventHandler GetWantItNowSearchResultsCompleted;
        
        /// <remarks/>
        public event GeteBayDetailsCompletedEventHandler GeteBayDetailsCompleted;
        
        /// <remarks/>
        public event GeteBayOfficialTimeCompletedEventHandler GeteBayOfficialTimeCompleted;
        
        /// <remarks/>
        public event IssueRefundCompletedEventHandler IssueRefundCompleted;
        
        /// <remarks/>
        public event LeaveFeedbackCompletedEventHandler LeaveFeedbackCompleted;
        
        /// <remarks/>
        public event MoveSellingManagerInventoryFolderCompletedEventHandler MoveSellingManagerInventoryFolderCompleted;
        
        /// <remarks/>
        public event PlaceOfferCompletedEventHandler PlaceOfferCompleted;
        
        /// <remarks/>
        public event RelistFixedPriceItemCompletedEventHandler RelistFixedPriceItemCompleted;
        
        /// <remarks/>
        public event RelistItemCompletedEventHandler RelistItemCompleted;
        
        /// <remarks/>
        public event RemoveFromWatchListCompletedEventHandler RemoveFromWatchListCompleted;
        
        /// <remarks/>
        public event RespondToBestOfferCompletedEventHandler RespondToBestOfferCompleted;
        
        /// <remarks/>
        public event RespondToFeedbackCompletedEventHandler RespondToFeedbackCompleted;
        
        /// <remarks/>
        public event RespondToWantItNowPostCompletedEventHandler RespondToWantItNowPostCompleted;
        
        /// <remarks/>
        public event ReviseCheckoutStatusCompletedEventHandler ReviseCheckoutStatusCompleted;
        
        /// <remarks/>
        public event ReviseFixedPriceItemCompletedEventHandler ReviseFixedPriceItemCompleted;
        
        /// <remarks/>
        public event ReviseInventoryStatusCompletedEventHandler ReviseInventoryStatusCompleted;
        
        /// <remarks/>
        public event ReviseItemCompletedEventHandler ReviseItemCompleted;
        
        /// <remarks/>
        public event ReviseMyMessagesCompletedEventHandler ReviseMyMessagesCompleted;
        
        /// <remarks/>
        public event ReviseMyMessagesFoldersCompletedEventHandler ReviseMyMessagesFoldersCompleted;
        
        /// <remarks/>
        public event ReviseSellingManagerInventoryFolderCompletedEventHandler ReviseSellingManagerInventoryFolderCompleted;
        
        /// <remarks/>
        public event ReviseSellingManagerProductCompletedEventHandler ReviseSellingManagerProductCompleted;
        
        /// <remarks/>
        public event ReviseSellingManagerSaleRecordCompletedEventHandler ReviseSellingManagerSaleRecordCompleted;
        
        /// <remarks/>
        public event ReviseSellingManagerTemplateCompletedEventHandler ReviseSellingManagerTemplateCompleted;
        
        /// <remarks/>
        public event RevokeTokenCompletedEventHandler RevokeTokenCompleted;
    }
}
