using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices
{
    [WebServiceBinding(Name="eBayAPISoapBinding", Namespace="urn:ebay:apis:eBLBaseComponents")]
    [XmlInclude(typeof(AbstractRequestType))]
    [XmlInclude(typeof(AbstractResponseType))]
    [DebuggerStepThrough]
    [GeneratedCode("System.Web.Services", "4.7.2046.0")]
    [DesignerCategory("code")]
    public partial class eBayAPIInterfaceService : SoapHttpClientProtocol
    {
        Selteza.Shared.Net.ApiLogEntry logEntry;
        bool onlyLogOnMagicKeys;

        private CustomSecurityHeaderType requesterCredentialsField;

        private System.Threading.SendOrPostCallback AddDisputeOperationCompleted;
        private System.Threading.SendOrPostCallback AddDisputeResponseOperationCompleted;
        private System.Threading.SendOrPostCallback AddFixedPriceItemOperationCompleted;
        private System.Threading.SendOrPostCallback AddItemOperationCompleted;
        private System.Threading.SendOrPostCallback AddItemFromSellingManagerTemplateOperationCompleted;
        private System.Threading.SendOrPostCallback AddItemsOperationCompleted;
        private System.Threading.SendOrPostCallback AddMemberMessageAAQToPartnerOperationCompleted;
        private System.Threading.SendOrPostCallback AddMemberMessageRTQOperationCompleted;
        private System.Threading.SendOrPostCallback AddMemberMessagesAAQToBidderOperationCompleted;
        private System.Threading.SendOrPostCallback AddOrderOperationCompleted;
        private System.Threading.SendOrPostCallback AddSecondChanceItemOperationCompleted;
        private System.Threading.SendOrPostCallback AddSellingManagerInventoryFolderOperationCompleted;
        private System.Threading.SendOrPostCallback AddSellingManagerProductOperationCompleted;
        private System.Threading.SendOrPostCallback AddSellingManagerTemplateOperationCompleted;
        private System.Threading.SendOrPostCallback AddToItemDescriptionOperationCompleted;
        private System.Threading.SendOrPostCallback AddToWatchListOperationCompleted;
        private System.Threading.SendOrPostCallback AddTransactionConfirmationItemOperationCompleted;
        private System.Threading.SendOrPostCallback CompleteSaleOperationCompleted;
        private System.Threading.SendOrPostCallback ConfirmIdentityOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteMyMessagesOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSellingManagerInventoryFolderOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSellingManagerItemAutomationRuleOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSellingManagerProductOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSellingManagerTemplateOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSellingManagerTemplateAutomationRuleOperationCompleted;
        private System.Threading.SendOrPostCallback DisableUnpaidItemAssistanceOperationCompleted;
        private System.Threading.SendOrPostCallback EndFixedPriceItemOperationCompleted;
        private System.Threading.SendOrPostCallback EndItemOperationCompleted;
        private System.Threading.SendOrPostCallback EndItemsOperationCompleted;
        private System.Threading.SendOrPostCallback ExtendSiteHostedPicturesOperationCompleted;
        private System.Threading.SendOrPostCallback FetchTokenOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountOperationCompleted;
        private System.Threading.SendOrPostCallback GetAdFormatLeadsOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllBiddersOperationCompleted;
        private System.Threading.SendOrPostCallback GetApiAccessRulesOperationCompleted;
        private System.Threading.SendOrPostCallback GetBestOffersOperationCompleted;
        private System.Threading.SendOrPostCallback GetBidderListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCategoriesOperationCompleted;
        private System.Threading.SendOrPostCallback GetCategoryFeaturesOperationCompleted;
        private System.Threading.SendOrPostCallback GetCategoryMappingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCategorySpecificsOperationCompleted;
        private System.Threading.SendOrPostCallback GetChallengeTokenOperationCompleted;
        private System.Threading.SendOrPostCallback GetCharitiesOperationCompleted;
        private System.Threading.SendOrPostCallback GetClientAlertsAuthTokenOperationCompleted;
        private System.Threading.SendOrPostCallback GetContextualKeywordsOperationCompleted;
        private System.Threading.SendOrPostCallback GetDescriptionTemplatesOperationCompleted;
        private System.Threading.SendOrPostCallback GetDisputeOperationCompleted;
        private System.Threading.SendOrPostCallback GetFeedbackOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemShippingOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemTransactionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemsAwaitingFeedbackOperationCompleted;
        private System.Threading.SendOrPostCallback GetMemberMessagesOperationCompleted;
        private System.Threading.SendOrPostCallback GetMessagePreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback GetMyMessagesOperationCompleted;
        private System.Threading.SendOrPostCallback GetMyeBayBuyingOperationCompleted;
        private System.Threading.SendOrPostCallback GetMyeBayRemindersOperationCompleted;
        private System.Threading.SendOrPostCallback GetMyeBaySellingOperationCompleted;
        private System.Threading.SendOrPostCallback GetNotificationPreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback GetNotificationsUsageOperationCompleted;
        private System.Threading.SendOrPostCallback GetOrderTransactionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetOrdersOperationCompleted;
        private System.Threading.SendOrPostCallback GetPromotionalSaleDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellerDashboardOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellerEventsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellerListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellerPaymentsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellerTransactionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerAlertsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerEmailLogOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerInventoryOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerInventoryFolderOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerItemAutomationRuleOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerSaleRecordOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerSoldListingsOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerTemplateAutomationRuleOperationCompleted;
        private System.Threading.SendOrPostCallback GetSellingManagerTemplatesOperationCompleted;
        private System.Threading.SendOrPostCallback GetSessionIDOperationCompleted;
        private System.Threading.SendOrPostCallback GetShippingDiscountProfilesOperationCompleted;
        private System.Threading.SendOrPostCallback GetStoreOperationCompleted;
        private System.Threading.SendOrPostCallback GetStoreCategoryUpdateStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetStoreCustomPageOperationCompleted;
        private System.Threading.SendOrPostCallback GetStoreOptionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetStorePreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback GetSuggestedCategoriesOperationCompleted;
        private System.Threading.SendOrPostCallback GetTaxTableOperationCompleted;
        private System.Threading.SendOrPostCallback GetTokenStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserContactDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserDisputesOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserPreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback GetVeROReasonCodeDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback GetVeROReportStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GeteBayDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback GeteBayOfficialTimeOperationCompleted;
        private System.Threading.SendOrPostCallback IssueRefundOperationCompleted;
        private System.Threading.SendOrPostCallback LeaveFeedbackOperationCompleted;
        private System.Threading.SendOrPostCallback MoveSellingManagerInventoryFolderOperationCompleted;
        private System.Threading.SendOrPostCallback PlaceOfferOperationCompleted;
        private System.Threading.SendOrPostCallback RelistFixedPriceItemOperationCompleted;
        private System.Threading.SendOrPostCallback RelistItemOperationCompleted;
        private System.Threading.SendOrPostCallback RemoveFromWatchListOperationCompleted;
        private System.Threading.SendOrPostCallback RespondToBestOfferOperationCompleted;
        private System.Threading.SendOrPostCallback RespondToFeedbackOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseCheckoutStatusOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseFixedPriceItemOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseInventoryStatusOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseItemOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseMyMessagesOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseMyMessagesFoldersOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseSellingManagerInventoryFolderOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseSellingManagerProductOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseSellingManagerSaleRecordOperationCompleted;
        private System.Threading.SendOrPostCallback ReviseSellingManagerTemplateOperationCompleted;
        private System.Threading.SendOrPostCallback RevokeTokenOperationCompleted;
        private System.Threading.SendOrPostCallback SaveItemToSellingManagerTemplateOperationCompleted;
        private System.Threading.SendOrPostCallback SellerReverseDisputeOperationCompleted;
        private System.Threading.SendOrPostCallback SendInvoiceOperationCompleted;
        private System.Threading.SendOrPostCallback SetMessagePreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback SetNotificationPreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback SetPromotionalSaleOperationCompleted;
        private System.Threading.SendOrPostCallback SetPromotionalSaleListingsOperationCompleted;
        private System.Threading.SendOrPostCallback SetSellingManagerFeedbackOptionsOperationCompleted;
        private System.Threading.SendOrPostCallback SetSellingManagerItemAutomationRuleOperationCompleted;
        private System.Threading.SendOrPostCallback SetSellingManagerTemplateAutomationRuleOperationCompleted;
        private System.Threading.SendOrPostCallback SetShippingDiscountProfilesOperationCompleted;
        private System.Threading.SendOrPostCallback SetStoreOperationCompleted;
        private System.Threading.SendOrPostCallback SetStoreCategoriesOperationCompleted;
        private System.Threading.SendOrPostCallback SetStoreCustomPageOperationCompleted;
        private System.Threading.SendOrPostCallback SetStorePreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback SetTaxTableOperationCompleted;
        private System.Threading.SendOrPostCallback SetUserNotesOperationCompleted;
        private System.Threading.SendOrPostCallback SetUserPreferencesOperationCompleted;
        private System.Threading.SendOrPostCallback UploadSiteHostedPicturesOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateChallengeInputOperationCompleted;
        private System.Threading.SendOrPostCallback ValidateTestUserRegistrationOperationCompleted;
        private System.Threading.SendOrPostCallback VeROReportItemsOperationCompleted;
        private System.Threading.SendOrPostCallback VerifyAddFixedPriceItemOperationCompleted;
        private System.Threading.SendOrPostCallback VerifyAddItemOperationCompleted;
        private System.Threading.SendOrPostCallback VerifyAddSecondChanceItemOperationCompleted;
        private System.Threading.SendOrPostCallback VerifyRelistItemOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        #region Constructor
        public eBayAPIInterfaceService(Selteza.Shared.Net.ApiLogEntry logEntry) : this()
        {
            this.logEntry = logEntry;
        }

        public bool OnlyLogOnMagicKeys
        {
            get { return this.onlyLogOnMagicKeys; }
            set { this.onlyLogOnMagicKeys = value; }
        }
        #endregion

        #region Raw Soap Logging
        private Selteza.Shared.Net.RawSoap rawSoap = new Selteza.Shared.Net.RawSoap();
        public Selteza.Shared.Net.RawSoap RawSoap
        {
            get
            {
                return rawSoap;
            }
        }

        public Selteza.Shared.Net.ApiLogEntry ApiLogEntry
        {
            get { return logEntry; }
        }

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetRequest(message);

            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            if (logEntry != null && rawSoap.GetRequestXml() != null)
            {
                if (RenvaTiaSessionType.IsGrid || !OnlyLogOnMagicKeys)
                {
                    logEntry.LogRequest(rawSoap.GetRequestXml());
                }
            }

            WebResponse response = base.GetWebResponse(request);

            if (!IsSoap(response.ContentType))
            {
                RaiseInvalidSoapException(response);
            }

            return response;
        }

        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetResponse(message);

            if (logEntry != null && rawSoap.GetResponseXml() != null)
            {
                if (RenvaTiaSessionType.IsGrid || !OnlyLogOnMagicKeys)
                {
                    logEntry.LogResponse(rawSoap.GetResponseXml());
                }
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        private bool IsSoap(string contentType)
        {
            return
                contentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase) ||
                contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase);
        }

        private void RaiseInvalidSoapException(WebResponse response)
        {
            using (Stream responseStream = response.GetResponseStream())
            {
                using (StreamReader reader = new StreamReader(responseStream))
                {
                    string data = reader.ReadToEnd();

                    HttpStatusCode statusCode = HttpStatusCode.OK;
                    string statusDescription = "";

                    HttpWebResponse web = response as HttpWebResponse;
                    if (web != null)
                    {
                        statusCode = web.StatusCode;
                        statusDescription = web.StatusDescription;
                    }

                    throw new InvalidSoapException(statusCode, statusDescription, data);
                }
            }
        }
        #endregion

        #region Constructor
        public eBayAPIInterfaceService() {
            this.Url = "https://api.ebay.com/wsapi";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        #endregion

        public CustomSecurityHeaderType RequesterCredentials {
            get {
                return this.requesterCredentialsField;
            }
            set {
                this.requesterCredentialsField = value;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AddDisputeCompletedEventHandler AddDisputeCompleted;

        /// <remarks/>
        public event AddDisputeResponseCompletedEventHandler AddDisputeResponseCompleted;

        /// <remarks/>
        public event AddFixedPriceItemCompletedEventHandler AddFixedPriceItemCompleted;

        /// <remarks/>
        public event AddItemCompletedEventHandler AddItemCompleted;

        /// <remarks/>
        public event AddItemFromSellingManagerTemplateCompletedEventHandler AddItemFromSellingManagerTemplateCompleted;

        /// <remarks/>
        public event AddItemsCompletedEventHandler AddItemsCompleted;

        /// <remarks/>
        public event AddMemberMessageAAQToPartnerCompletedEventHandler AddMemberMessageAAQToPartnerCompleted;

        /// <remarks/>
        public event AddMemberMessageRTQCompletedEventHandler AddMemberMessageRTQCompleted;

        /// <remarks/>
        public event AddMemberMessagesAAQToBidderCompletedEventHandler AddMemberMessagesAAQToBidderCompleted;

        /// <remarks/>
        public event AddOrderCompletedEventHandler AddOrderCompleted;

        /// <remarks/>
        public event AddSecondChanceItemCompletedEventHandler AddSecondChanceItemCompleted;

        /// <remarks/>
        public event AddSellingManagerInventoryFolderCompletedEventHandler AddSellingManagerInventoryFolderCompleted;

        /// <remarks/>
        public event AddSellingManagerProductCompletedEventHandler AddSellingManagerProductCompleted;

        /// <remarks/>
        public event AddSellingManagerTemplateCompletedEventHandler AddSellingManagerTemplateCompleted;

        /// <remarks/>
        public event AddToItemDescriptionCompletedEventHandler AddToItemDescriptionCompleted;

        /// <remarks/>
        public event AddToWatchListCompletedEventHandler AddToWatchListCompleted;

        /// <remarks/>
        public event AddTransactionConfirmationItemCompletedEventHandler AddTransactionConfirmationItemCompleted;

        /// <remarks/>
        public event CompleteSaleCompletedEventHandler CompleteSaleCompleted;

        /// <remarks/>
        public event ConfirmIdentityCompletedEventHandler ConfirmIdentityCompleted;

        /// <remarks/>
        public event DeleteMyMessagesCompletedEventHandler DeleteMyMessagesCompleted;

        /// <remarks/>
        public event DeleteSellingManagerInventoryFolderCompletedEventHandler DeleteSellingManagerInventoryFolderCompleted;

        /// <remarks/>
        public event DeleteSellingManagerItemAutomationRuleCompletedEventHandler DeleteSellingManagerItemAutomationRuleCompleted;

        /// <remarks/>
        public event DeleteSellingManagerProductCompletedEventHandler DeleteSellingManagerProductCompleted;

        /// <remarks/>
        public event DeleteSellingManagerTemplateCompletedEventHandler DeleteSellingManagerTemplateCompleted;

        /// <remarks/>
        public event DeleteSellingManagerTemplateAutomationRuleCompletedEventHandler DeleteSellingManagerTemplateAutomationRuleCompleted;

        /// <remarks/>
        public event DisableUnpaidItemAssistanceCompletedEventHandler DisableUnpaidItemAssistanceCompleted;

        /// <remarks/>
        public event EndFixedPriceItemCompletedEventHandler EndFixedPriceItemCompleted;

        /// <remarks/>
        public event EndItemCompletedEventHandler EndItemCompleted;

        /// <remarks/>
        public event EndItemsCompletedEventHandler EndItemsCompleted;

        /// <remarks/>
        public event ExtendSiteHostedPicturesCompletedEventHandler ExtendSiteHostedPicturesCompleted;

        /// <remarks/>
        public event FetchTokenCompletedEventHandler FetchTokenCompleted;

        /// <remarks/>
        public event GetAccountCompletedEventHandler GetAccountCompleted;

        /// <remarks/>
        public event GetAdFormatLeadsCompletedEventHandler GetAdFormatLeadsCompleted;

        /// <remarks/>
        public event GetAllBiddersCompletedEventHandler GetAllBiddersCompleted;

        /// <remarks/>
        public event GetApiAccessRulesCompletedEventHandler GetApiAccessRulesCompleted;

        /// <remarks/>
        public event GetBestOffersCompletedEventHandler GetBestOffersCompleted;

        /// <remarks/>
        public event GetBidderListCompletedEventHandler GetBidderListCompleted;

        /// <remarks/>
        public event GetCategoriesCompletedEventHandler GetCategoriesCompleted;

        /// <remarks/>
        public event GetCategoryFeaturesCompletedEventHandler GetCategoryFeaturesCompleted;

        /// <remarks/>
        public event GetCategoryMappingsCompletedEventHandler GetCategoryMappingsCompleted;

        /// <remarks/>
        public event GetCategorySpecificsCompletedEventHandler GetCategorySpecificsCompleted;

        /// <remarks/>
        public event GetChallengeTokenCompletedEventHandler GetChallengeTokenCompleted;

        /// <remarks/>
        public event GetCharitiesCompletedEventHandler GetCharitiesCompleted;

        /// <remarks/>
        public event GetClientAlertsAuthTokenCompletedEventHandler GetClientAlertsAuthTokenCompleted;

        /// <remarks/>
        public event GetContextualKeywordsCompletedEventHandler GetContextualKeywordsCompleted;

        /// <remarks/>
        public event GetDescriptionTemplatesCompletedEventHandler GetDescriptionTemplatesCompleted;

        /// <remarks/>
        public event GetDisputeCompletedEventHandler GetDisputeCompleted;

        /// <remarks/>
        public event GetFeedbackCompletedEventHandler GetFeedbackCompleted;

        /// <remarks/>
        public event GetItemCompletedEventHandler GetItemCompleted;

        /// <remarks/>
        public event GetItemShippingCompletedEventHandler GetItemShippingCompleted;

        /// <remarks/>
        public event GetItemTransactionsCompletedEventHandler GetItemTransactionsCompleted;

        /// <remarks/>
        public event GetItemsAwaitingFeedbackCompletedEventHandler GetItemsAwaitingFeedbackCompleted;

        /// <remarks/>
        public event GetMemberMessagesCompletedEventHandler GetMemberMessagesCompleted;

        /// <remarks/>
        public event GetMessagePreferencesCompletedEventHandler GetMessagePreferencesCompleted;

        /// <remarks/>
        public event GetMyMessagesCompletedEventHandler GetMyMessagesCompleted;

        /// <remarks/>
        public event GetMyeBayBuyingCompletedEventHandler GetMyeBayBuyingCompleted;

        /// <remarks/>
        public event GetMyeBayRemindersCompletedEventHandler GetMyeBayRemindersCompleted;

        /// <remarks/>
        public event GetMyeBaySellingCompletedEventHandler GetMyeBaySellingCompleted;

        /// <remarks/>
        public event GetNotificationPreferencesCompletedEventHandler GetNotificationPreferencesCompleted;

        /// <remarks/>
        public event GetNotificationsUsageCompletedEventHandler GetNotificationsUsageCompleted;

        /// <remarks/>
        public event GetOrderTransactionsCompletedEventHandler GetOrderTransactionsCompleted;

        /// <remarks/>
        public event GetOrdersCompletedEventHandler GetOrdersCompleted;

        /// <remarks/>
        public event GetPromotionalSaleDetailsCompletedEventHandler GetPromotionalSaleDetailsCompleted;

        /// <remarks/>
        public event GetSellerDashboardCompletedEventHandler GetSellerDashboardCompleted;

        /// <remarks/>
        public event GetSellerEventsCompletedEventHandler GetSellerEventsCompleted;

        /// <remarks/>
        public event GetSellerListCompletedEventHandler GetSellerListCompleted;

        /// <remarks/>
        public event GetSellerPaymentsCompletedEventHandler GetSellerPaymentsCompleted;

        /// <remarks/>
        public event GetSellerTransactionsCompletedEventHandler GetSellerTransactionsCompleted;

        /// <remarks/>
        public event GetSellingManagerAlertsCompletedEventHandler GetSellingManagerAlertsCompleted;

        /// <remarks/>
        public event GetSellingManagerEmailLogCompletedEventHandler GetSellingManagerEmailLogCompleted;

        /// <remarks/>
        public event GetSellingManagerInventoryCompletedEventHandler GetSellingManagerInventoryCompleted;

        /// <remarks/>
        public event GetSellingManagerInventoryFolderCompletedEventHandler GetSellingManagerInventoryFolderCompleted;

        /// <remarks/>
        public event GetSellingManagerItemAutomationRuleCompletedEventHandler GetSellingManagerItemAutomationRuleCompleted;

        /// <remarks/>
        public event GetSellingManagerSaleRecordCompletedEventHandler GetSellingManagerSaleRecordCompleted;

        /// <remarks/>
        public event GetSellingManagerSoldListingsCompletedEventHandler GetSellingManagerSoldListingsCompleted;

        /// <remarks/>
        public event GetSellingManagerTemplateAutomationRuleCompletedEventHandler GetSellingManagerTemplateAutomationRuleCompleted;

        /// <remarks/>
        public event GetSellingManagerTemplatesCompletedEventHandler GetSellingManagerTemplatesCompleted;

        /// <remarks/>
        public event GetSessionIDCompletedEventHandler GetSessionIDCompleted;

        /// <remarks/>
        public event GetShippingDiscountProfilesCompletedEventHandler GetShippingDiscountProfilesCompleted;

        /// <remarks/>
        public event GetStoreCompletedEventHandler GetStoreCompleted;

        /// <remarks/>
        public event GetStoreCategoryUpdateStatusCompletedEventHandler GetStoreCategoryUpdateStatusCompleted;

        /// <remarks/>
        public event GetStoreCustomPageCompletedEventHandler GetStoreCustomPageCompleted;

        /// <remarks/>
        public event GetStoreOptionsCompletedEventHandler GetStoreOptionsCompleted;

        /// <remarks/>
        public event GetStorePreferencesCompletedEventHandler GetStorePreferencesCompleted;

        /// <remarks/>
        public event GetSuggestedCategoriesCompletedEventHandler GetSuggestedCategoriesCompleted;

        /// <remarks/>
        public event GetTaxTableCompletedEventHandler GetTaxTableCompleted;

        /// <remarks/>
        public event GetTokenStatusCompletedEventHandler GetTokenStatusCompleted;

        /// <remarks/>
        public event GetUserCompletedEventHandler GetUserCompleted;

        /// <remarks/>
        public event GetUserContactDetailsCompletedEventHandler GetUserContactDetailsCompleted;

        /// <remarks/>
        public event GetUserDisputesCompletedEventHandler GetUserDisputesCompleted;

        /// <remarks/>
        public event GetUserPreferencesCompletedEventHandler GetUserPreferencesCompleted;

        /// <remarks/>
        public event GetVeROReasonCodeDetailsCompletedEventHandler GetVeROReasonCodeDetailsCompleted;

        /// <remarks/>
        public event GetVeROReportStatusCompletedEventHandler GetVeROReportStatusCompleted;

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

        /// <remarks/>
        public event SaveItemToSellingManagerTemplateCompletedEventHandler SaveItemToSellingManagerTemplateCompleted;

        /// <remarks/>
        public event SellerReverseDisputeCompletedEventHandler SellerReverseDisputeCompleted;

        /// <remarks/>
        public event SendInvoiceCompletedEventHandler SendInvoiceCompleted;

        /// <remarks/>
        public event SetMessagePreferencesCompletedEventHandler SetMessagePreferencesCompleted;

        /// <remarks/>
        public event SetNotificationPreferencesCompletedEventHandler SetNotificationPreferencesCompleted;

        /// <remarks/>
        public event SetPromotionalSaleCompletedEventHandler SetPromotionalSaleCompleted;

        /// <remarks/>
        public event SetPromotionalSaleListingsCompletedEventHandler SetPromotionalSaleListingsCompleted;

        /// <remarks/>
        public event SetSellingManagerFeedbackOptionsCompletedEventHandler SetSellingManagerFeedbackOptionsCompleted;

        /// <remarks/>
        public event SetSellingManagerItemAutomationRuleCompletedEventHandler SetSellingManagerItemAutomationRuleCompleted;

        /// <remarks/>
        public event SetSellingManagerTemplateAutomationRuleCompletedEventHandler SetSellingManagerTemplateAutomationRuleCompleted;

        /// <remarks/>
        public event SetShippingDiscountProfilesCompletedEventHandler SetShippingDiscountProfilesCompleted;

        /// <remarks/>
        public event SetStoreCompletedEventHandler SetStoreCompleted;

        /// <remarks/>
        public event SetStoreCategoriesCompletedEventHandler SetStoreCategoriesCompleted;

        /// <remarks/>
        public event SetStoreCustomPageCompletedEventHandler SetStoreCustomPageCompleted;

        /// <remarks/>
        public event SetStorePreferencesCompletedEventHandler SetStorePreferencesCompleted;

        /// <remarks/>
        public event SetTaxTableCompletedEventHandler SetTaxTableCompleted;

        /// <remarks/>
        public event SetUserNotesCompletedEventHandler SetUserNotesCompleted;

        /// <remarks/>
        public event SetUserPreferencesCompletedEventHandler SetUserPreferencesCompleted;

        /// <remarks/>
        public event UploadSiteHostedPicturesCompletedEventHandler UploadSiteHostedPicturesCompleted;

        /// <remarks/>
        public event ValidateChallengeInputCompletedEventHandler ValidateChallengeInputCompleted;

        /// <remarks/>
        public event ValidateTestUserRegistrationCompletedEventHandler ValidateTestUserRegistrationCompleted;

        /// <remarks/>
        public event VeROReportItemsCompletedEventHandler VeROReportItemsCompleted;

        /// <remarks/>
        public event VerifyAddFixedPriceItemCompletedEventHandler VerifyAddFixedPriceItemCompleted;

        /// <remarks/>
        public event VerifyAddItemCompletedEventHandler VerifyAddItemCompleted;

        /// <remarks/>
        public event VerifyAddSecondChanceItemCompletedEventHandler VerifyAddSecondChanceItemCompleted;

        /// <remarks/>
        public event VerifyRelistItemCompletedEventHandler VerifyRelistItemCompleted;

        /// <remarks/>
        [SoapHeader("RequesterCredentials", Direction=SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElement("AddDisputeResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddDisputeResponseType AddDispute([XmlElement(Namespace="urn:ebay:apis:eBLBaseComponents")] AddDisputeRequestType AddDisputeRequest) {
            object[] results = this.Invoke("AddDispute", new object[] {
                        AddDisputeRequest});
            return ((AddDisputeResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AddDisputeAsync(AddDisputeRequestType AddDisputeRequest) {
            this.AddDisputeAsync(AddDisputeRequest, null);
        }
        
        /// <remarks/>
        public void AddDisputeAsync(AddDisputeRequestType AddDisputeRequest, object userState) {
            if ((this.AddDisputeOperationCompleted == null)) {
                this.AddDisputeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDisputeOperationCompleted);
            }
            this.InvokeAsync("AddDispute", new object[] {
                        AddDisputeRequest}, this.AddDisputeOperationCompleted, userState);
        }
    }
}
