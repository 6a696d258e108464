using System;
using System.Collections.Generic;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.Ebay.Tokens;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Client capable of communicating with eBay
    /// </summary>
    public interface EbayApiClient
    {
        /// <summary>
        /// Get the eBay official time
        /// </summary>
        DateTime GetServerTime(EbayAccessToken tokenProvider);

        /// <summary>
        /// Gets the account level details from eBay
        /// </summary>
        UserType GetUser(EbayAccessToken tokenProvider);

        /// <summary>
        /// Gets a page of orders updated since the given start date.
        /// </summary>
        GetOrdersResponseType GetOrders(EbayAccessToken tokenProvider, DateRange<DateTime> createdOrModifiedDateRange, int pageNumber);

        /// <summary>
        /// Gets item information for a given ItemID
        /// </summary>
        ItemType GetItem(EbayAccessToken tokenProvider, string itemID);

        /// <summary>
        /// Gets a page of feedback updated since the given start date.
        /// </summary>
        GetFeedbackResponseType GetFeedback(EbayAccessToken tokenProvider, FeedbackTypeCodeType? positiveOrNegativeFeedback, int pageNumber);

        /// <summary>
        /// Respond to a comment on eBay
        /// </summary>
        void RespondToComment(OAuthTokenInfo tokenProvider, CommentTypeCodeType commentTypeCode, string comment);

        /// <summary>
        /// Sends a question to eBay
        /// </summary>
        void SendQuestion(OAuthTokenInfo tokenProvider, QuestionTypeCodeType questionType, string subject, string body, bool emailCopy);

        /// <summary>
        /// Adds a note to an order on eBay
        /// </summary>
        void AddOrderNote(EbayAccessToken tokenProvider, long orderNumberComplete, long buyerDetailCode, string feedbackComment);

        /// <summary>
        /// Updates the settings of an item on eBay
        /// </summary>
        void UpdateItemSettings(OAuthTokenInfo tokenProvider, bool? positive, bool? attentionNeeded, string feedbackComment, string feedbackTargetUser);

        /// <summary>
        /// Lists an item on eBay
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        long ListItem(
            EbayAccessToken tokenProvider,
            IEnumerable<TransactionType> transactions,
            double weight,
            IEnumerable<BuyerPaymentMethodCodeType> buyerPaymentMethodCodeTypes,
            decimal commercialInvoiceValue,
            string commercialInvoiceDescription,
            string commercialInvoiceDescriptionOfGoods,
            decimal customsDutiesValue,
            string customsDutiesDescription,
            bool returnLabelWithDocuments);
    }
}
