/*
 * Declares one completion event per web service operation on a SOAP client derived from
 * SoapHttpClientProtocol, running alphabetically from saving a Selling Manager template to
 * verifying an item listing. The events follow the naming of the event-based asynchronous pattern,
 * where each operation has its own Completed event and matching handler type. All of them live on
 * the client instance, so handlers attached there are shared by every caller using that instance.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Field-like event: it holds null until a handler is added with +=, and several handlers
        /// combine into one multicast delegate invoked in the order they were added.
        /// </summary>
        public event SaveItemToSellingManagerTemplateCompletedEventHandler SaveItemToSellingManagerTemplateCompleted;

        public event SellerReverseDisputeCompletedEventHandler SellerReverseDisputeCompleted;

        public event SendInvoiceCompletedEventHandler SendInvoiceCompleted;

        public event SetMessagePreferencesCompletedEventHandler SetMessagePreferencesCompleted;

        public event SetNotificationPreferencesCompletedEventHandler SetNotificationPreferencesCompleted;

        public event SetPictureManagerDetailsCompletedEventHandler SetPictureManagerDetailsCompleted;

        public event SetPromotionalSaleCompletedEventHandler SetPromotionalSaleCompleted;

        public event SetPromotionalSaleListingsCompletedEventHandler SetPromotionalSaleListingsCompleted;

        public event SetSellingManagerFeedbackOptionsCompletedEventHandler SetSellingManagerFeedbackOptionsCompleted;

        public event SetSellingManagerItemAutomationRuleCompletedEventHandler SetSellingManagerItemAutomationRuleCompleted;

        public event SetSellingManagerTemplateAutomationRuleCompletedEventHandler SetSellingManagerTemplateAutomationRuleCompleted;

        public event SetShippingDiscountProfilesCompletedEventHandler SetShippingDiscountProfilesCompleted;

        /// <summary>
        /// These are separate events despite the shared prefix; adding a handler to
        /// SetStoreCompleted does not subscribe it to SetStoreCategoriesCompleted or any other
        /// event.
        /// </summary>
        public event SetStoreCompletedEventHandler SetStoreCompleted;

        public event SetStoreCategoriesCompletedEventHandler SetStoreCategoriesCompleted;

        public event SetStoreCustomPageCompletedEventHandler SetStoreCustomPageCompleted;

        public event SetStorePreferencesCompletedEventHandler SetStorePreferencesCompleted;

        public event SetTaxTableCompletedEventHandler SetTaxTableCompleted;

        public event SetUserNotesCompletedEventHandler SetUserNotesCompleted;

        public event SetUserPreferencesCompletedEventHandler SetUserPreferencesCompleted;

        public event UploadSiteHostedPicturesCompletedEventHandler UploadSiteHostedPicturesCompleted;

        public event ValidateChallengeInputCompletedEventHandler ValidateChallengeInputCompleted;

        public event ValidateTestUserRegistrationCompletedEventHandler ValidateTestUserRegistrationCompleted;

        public event VeROReportItemsCompletedEventHandler VeROReportItemsCompleted;

        public event VerifyAddFixedPriceItemCompletedEventHandler VerifyAddFixedPriceItemCompleted;

        /// <summary>
        /// A handler added with += stays referenced by the client until removed with -=, so the
        /// subscriber is kept alive as long as the client.
        /// </summary>
        public event VerifyAddItemCompletedEventHandler VerifyAddItemCompleted;
    }
}
