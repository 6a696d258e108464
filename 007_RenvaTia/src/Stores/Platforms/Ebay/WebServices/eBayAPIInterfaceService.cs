namespace RenvaTia.Stores.Platforms.Ebay.WebServices
{
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="eBayAPISoapBinding", Namespace="urn:ebay:apis:eBLBaseComponents")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRequestType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractResponseType))]
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ApiLogEntry logEntry;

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
        
        private System.Threading.SendOrPostCallback GetAttributesCSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttributesXSLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBestOffersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBidderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategory2CSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryFeaturesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryMappingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategorySpecificsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChallengeTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCharitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientAlertsAuthTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContextualKeywordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCrossPromotionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDescriptionTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDisputeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeedbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHighBiddersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemRecommendationsOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetPictureManagerDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPictureManagerOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductFamilyMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductFinderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductFinderXSLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductSearchPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductSearchResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductSellingPagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromotionRulesOperationCompleted;
        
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

        private System.Threading.SendOrPostCallback GetWantItNowPostOperationCompleted;

        private System.Threading.SendOrPostCallback GetWantItNowSearchResultsOperationCompleted;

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

        private System.Threading.SendOrPostCallback RespondToWantItNowPostOperationCompleted;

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

        private System.Threading.SendOrPostCallback SetPictureManagerDetailsOperationCompleted;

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
        internal eBayAPIInterfaceService(ApiLogEntry logEntry) : this() => this.logEntry = logEntry;

        /// <remarks/>
        public ApiLogEntry ApiLogEntry => logEntry;

        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            rawSoap.ReadRequest(message);

            return base.GetWriterForMessage(message, bufferSize);
        }
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            if (logEntry != null && rawSoap.RequestXml() != null) {
                logEntry.LogRequest(rawSoap.RequestXml());
            }

            var webResponse = base.GetWebResponse(request);

            if (!IsSoap(webResponse.ContentType)) {
                RaiseInvalidSoapException(webResponse);
            }

            return webResponse;
        }
        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            rawSoap.ReadResponse(message);

            if (logEntry != null && rawSoap.ResponseXml() != null) {
                logEntry.LogResponse(rawSoap.ResponseXml());
            }

            return base.GetReaderForMessage(message, bufferSize);
        }
        bool IsSoap(string contentType) => contentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase) || contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase);
        void RaiseInvalidSoapException(System.Net.WebResponse response) {
            using (var stream = response.GetResponseStream()) {
                using (var reader = new System.IO.StreamReader(stream)) {
                    var content = reader.ReadToEnd();

                    var responseCode = System.Net.HttpStatusCode.OK;
                    var responseDescription = "";

                    if (response is System.Net.HttpWebResponse httpResponse) {
                        responseCode = httpResponse.StatusCode;
                        responseDescription = httpResponse.StatusDescription;
                    }

                    throw new InvalidSoapResponseException(responseCode, responseDescription, content);
                }
            }
        }

        /// <remarks/>
        public CustomSecurityHeaderType RequesterCredentials {
            get {
                return this.requesterCredentialsField;
            }
            set {
                this.requesterCredentialsField = value;
            }
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
    }
}
