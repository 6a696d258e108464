/*
 * Declares public events on a partial SOAP client class derived from SoapHttpClientProtocol, one
 * per eBay API Get operation from GetItemShipping through GetSellerList. Each event has its own
 * completed-event handler delegate type, so subscribers get a handler signature specific to that
 * operation. Warning 1591, which reports public members without XML documentation comments, is
 * turned off before the class and restored after it, so these undocumented public events do not
 * raise it.
 */
#pragma warning disable 1591

namespace 
RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is a field-like event, so its backing delegate stays null while nothing subscribes,
        /// and code that raises it has to check for null first.
        /// </summary>
        public event GetItemShippingCompletedEventHandler GetItemShippingCompleted;
        
        public event GetItemTransactionsCompletedEventHandler GetItemTransactionsCompleted;
        
        public event GetItemsAwaitingFeedbackCompletedEventHandler GetItemsAwaitingFeedbackCompleted;
        
        public event GetMemberMessagesCompletedEventHandler GetMemberMessagesCompleted;
        
        public event GetMessagePreferencesCompletedEventHandler GetMessagePreferencesCompleted;
        
        public event GetMyMessagesCompletedEventHandler GetMyMessagesCompleted;
        
        public event GetMyeBayBuyingCompletedEventHandler GetMyeBayBuyingCompleted;
        
        public event GetMyeBayRemindersCompletedEventHandler GetMyeBayRemindersCompleted;
        
        public event GetMyeBaySellingCompletedEventHandler GetMyeBaySellingCompleted;
        
        public event GetNotificationPreferencesCompletedEventHandler GetNotificationPreferencesCompleted;
        
        public event GetNotificationsUsageCompletedEventHandler GetNotificationsUsageCompleted;
        
        public event GetOrderTransactionsCompletedEventHandler GetOrderTransactionsCompleted;
        
        /// <summary>
        /// As with every event here, subscribing with += adds to the delegate's invocation list, so
        /// adding the same handler twice makes it run twice each time the event is raised.
        /// </summary>
        public event GetOrdersCompletedEventHandler GetOrdersCompleted;
        
        public event GetPictureManagerDetailsCompletedEventHandler GetPictureManagerDetailsCompleted;
        
        public event GetPictureManagerOptionsCompletedEventHandler GetPictureManagerOptionsCompleted;
        
        public event GetProductFamilyMembersCompletedEventHandler GetProductFamilyMembersCompleted;
        
        public event GetProductFinderCompletedEventHandler GetProductFinderCompleted;
        
        public event GetProductFinderXSLCompletedEventHandler GetProductFinderXSLCompleted;
        
        public event GetProductSearchPageCompletedEventHandler GetProductSearchPageCompleted;
        
        public event GetProductSearchResultsCompletedEventHandler GetProductSearchResultsCompleted;
        
        public event GetProductSellingPagesCompletedEventHandler GetProductSellingPagesCompleted;
        
        public event GetPromotionRulesCompletedEventHandler GetPromotionRulesCompleted;
        
        public event GetPromotionalSaleDetailsCompletedEventHandler GetPromotionalSaleDetailsCompleted;
        
        public event GetSellerDashboardCompletedEventHandler GetSellerDashboardCompleted;
        
        public event GetSellerEventsCompletedEventHandler GetSellerEventsCompleted;
        
        /// <summary>
        /// Handlers are removed with -=, and the event becomes null again once the last handler is
        /// gone.
        /// </summary>
        public event GetSellerListCompletedEventHandler GetSellerListCompleted;
        }
    }

#pragma warning restore 1591
