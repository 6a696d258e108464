#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddSellingManagerProductResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddSellingManagerProductResponseType AddSellingManagerProduct([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddSellingManagerProductRequestType AddSellingManagerProductRequest) {
            object[] results = this.Invoke("AddSellingManagerProduct", new object[] {
                        AddSellingManagerProductRequest});
            return ((AddSellingManagerProductResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AddSellingManagerProductAsync(AddSellingManagerProductRequestType AddSellingManagerProductRequest) {
            this.AddSellingManagerProductAsync(AddSellingManagerProductRequest, null);
        }
        
        /// <remarks/>
        public void AddSellingManagerProductAsync(AddSellingManagerProductRequestType AddSellingManagerProductRequest, object userState) {
            if ((this.AddSellingManagerProductOperationCompleted == null)) {
                this.AddSellingManagerProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSellingManagerProductOperationCompleted);
            }
            this.InvokeAsync("AddSellingManagerProduct", new object[] {
                        AddSellingManagerProductRequest}, this.AddSellingManagerProductOperationCompleted, userState);
        }
        
        private void OnAddSellingManagerProductOperationCompleted(object arg) {
            if ((this.AddSellingManagerProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSellingManagerProductCompleted(this, new AddSellingManagerProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddSellingManagerTemplateResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddSellingManagerTemplateResponseType AddSellingManagerTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddSellingManagerTemplateRequestType AddSellingManagerTemplateRequest) {
            object[] results = this.Invoke("AddSellingManagerTemplate", new object[] {
                        AddSellingManagerTemplateRequest});
            return ((AddSellingManagerTemplateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AddSellingManagerTemplateAsync(AddSellingManagerTemplateRequestType AddSellingManagerTemplateRequest) {
            this.AddSellingManagerTemplateAsync(AddSellingManagerTemplateRequest, null);
        }
        
        /// <remarks/>
        public void AddSellingManagerTemplateAsync(AddSellingManagerTemplateRequestType AddSellingManagerTemplateRequest, object userState) {
            if ((this.AddSellingManagerTemplateOperationCompleted == null)) {
                this.AddSellingManagerTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSellingManagerTemplateOperationCompleted);
            }
            this.InvokeAsync("AddSellingManagerTemplate", new object[] {
                        AddSellingManagerTemplateRequest}, this.AddSellingManagerTemplateOperationCompleted, userState);
        }
        
        private void OnAddSellingManagerTemplateOperationCompleted(object arg) {
            if ((this.AddSellingManagerTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSellingManagerTemplateCompleted(this, new AddSellingManagerTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddToItemDescriptionResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddToItemDescriptionResponseType AddToItemDescription([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddToItemDescriptionRequestType AddToItemDescriptionRequest) {
            object[] results = this.Invoke("AddToItemDescription", new object[] {
                        AddToItemDescriptionRequest});
            return ((AddToItemDescriptionResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AddToItemDescriptionAsync(AddToItemDescriptionRequestType AddToItemDescriptionRequest) {
            this.AddToItemDescriptionAsync(AddToItemDescriptionRequest, null);
        }
        
        /// <remarks/>
        public void AddToItemDescriptionAsync(AddToItemDescriptionRequestType AddToItemDescriptionRequest, object userState) {
            if ((this.AddToItemDescriptionOperationCompleted == null)) {
                this.AddToItemDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddToItemDescriptionOperationCompleted);
            }
            this.InvokeAsync("AddToItemDescription", new object[] {
                        AddToItemDescriptionRequest}, this.AddToItemDescriptionOperationCompleted, userState);
        }
        
        private void OnAddToItemDescriptionOperationCompleted(object arg) {
            if ((this.AddToItemDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddToItemDescriptionCompleted(this, new AddToItemDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddToWatchListResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddToWatchListResponseType AddToWatchList([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddToWatchListRequestType AddToWatchListRequest) {
            object[] results = this.Invoke("AddToWatchList", new object[] {
                        AddToWatchListRequest});
            return ((AddToWatchListResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AddToWatchListAsync(AddToWatchListRequestType AddToWatchListRequest) {
            this.AddToWatchListAsync(AddToWatchListRequest, null);
        }
        
        /// <remarks/>
        public void AddToWatchListAsync(AddToWatchListRequestType AddToWatchListRequest, object userState) {
            if ((this.AddToWatchListOperationCompleted == null)) {
                this.AddToWatchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddToWatchListOperationCompleted);
            }
            this.InvokeAsync("AddToWatchList", new object[] {
                        AddToWatchListRequest}, this.AddToWatchListOperationCompleted, userState);
        }
        
        private void OnAddToWatchListOperationCompleted(object arg) {
            if ((this.AddToWatchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddToWatchListCompleted(this, new AddToWatchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddTransactionConfirmationItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddTransactionConfirmationItemResponseType AddTransactionConfirmationItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddTransactionConfirmationItemRequestType AddTransactionConfirmationItemRequest) {
            object[] results = this.Invoke("AddTransactionConfirmationItem", new object[] {
                        AddTransactionConfirmationItemRequest});
            return ((AddTransactionConfirmationItemResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AddTransactionConfirmationItemAsync(AddTransactionConfirmationItemRequestType AddTransactionConfirmationItemRequest) {
            this.AddTransactionConfirmationItemAsync(AddTransactionConfirmationItemRequest, null);
        }
        
        /// <remarks/>
        public void AddTransactionConfirmationItemAsync(AddTransactionConfirmationItemRequestType AddTransactionConfirmationItemRequest, object userState) {
            if ((this.AddTransactionConfirmationItemOperationCompleted == null)) {
                this.AddTransactionConfirmationItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTransactionConfirmationItemOperationCompleted);
            }
            this.InvokeAsync("AddTransactionConfirmationItem", new object[] {
                        AddTransactionConfirmationItemRequest}, this.AddTransactionConfirmationItemOperationCompleted, userState);
        }
        
        private void OnAddTransactionConfirmationItemOperationCompleted(object arg) {
            if ((this.AddTransactionConfirmationItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTransactionConfirmationItemCompleted(this, new AddTransactionConfirmationItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("CompleteSaleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public CompleteSaleResponseType CompleteSale([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] CompleteSaleRequestType CompleteSaleRequest) {
            object[] results = this.Invoke("CompleteSale", new object[] {
                        CompleteSaleRequest});
            return ((CompleteSaleResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void CompleteSaleAsync(CompleteSaleRequestType CompleteSaleRequest) {
            this.CompleteSaleAsync(CompleteSaleRequest, null);
        }
        
        /// <remarks/>
        public void CompleteSaleAsync(CompleteSaleRequestType CompleteSaleRequest, object userState) {
            if ((this.CompleteSaleOperationCompleted == null)) {
                this.CompleteSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteSaleOperationCompleted);
            }
            this.InvokeAsync("CompleteSale", new object[] {
                        CompleteSaleRequest}, this.CompleteSaleOperationCompleted, userState);
        }
        
        private void OnCompleteSaleOperationCompleted(object arg) {
            if ((this.CompleteSaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteSaleCompleted(this, new CompleteSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmIdentityResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public ConfirmIdentityResponseType ConfirmIdentity([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] ConfirmIdentityRequestType ConfirmIdentityRequest) {
            object[] results = this.Invoke("ConfirmIdentity", new object[] {
                        ConfirmIdentityRequest});
            return ((ConfirmIdentityResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmIdentityAsync(ConfirmIdentityRequestType ConfirmIdentityRequest) {
            this.ConfirmIdentityAsync(ConfirmIdentityRequest, null);
        }
        
        /// <remarks/>
        public void ConfirmIdentityAsync(ConfirmIdentityRequestType ConfirmIdentityRequest, object userState) {
            if ((this.ConfirmIdentityOperationCompleted == null)) {
                this.ConfirmIdentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmIdentityOperationCompleted);
            }
            this.InvokeAsync("ConfirmIdentity", new object[] {
                        ConfirmIdentityRequest}, this.ConfirmIdentityOperationCompleted, userState);
        }
        
        private void OnConfirmIdentityOperationCompleted(object arg) {
            if ((this.ConfirmIdentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmIdentityCompleted(this, new ConfirmIdentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteMyMessagesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public DeleteMyMessagesResponseType DeleteMyMessages([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteMyMessagesRequestType DeleteMyMessagesRequest) {
            object[] results = this.Invoke("DeleteMyMessages", new object[] {
                        DeleteMyMessagesRequest});
            return ((DeleteMyMessagesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteMyMessagesAsync(DeleteMyMessagesRequestType DeleteMyMessagesRequest) {
            this.DeleteMyMessagesAsync(DeleteMyMessagesRequest, null);
        }
        
        /// <remarks/>
        public void DeleteMyMessagesAsync(DeleteMyMessagesRequestType DeleteMyMessagesRequest, object userState) {
            if ((this.DeleteMyMessagesOperationCompleted == null)) {
                this.DeleteMyMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMyMessagesOperationCompleted);
            }
            this.InvokeAsync("DeleteMyMessages", new object[] {
                        DeleteMyMessagesRequest}, this.DeleteMyMessagesOperationCompleted, userState);
        }
        
        private void OnDeleteMyMessagesOperationCompleted(object arg) {
            if ((this.DeleteMyMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMyMessagesCompleted(this, new DeleteMyMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerInventoryFolderResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public DeleteSellingManagerInventoryFolderResponseType DeleteSellingManagerInventoryFolder([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerInventoryFolderRequestType DeleteSellingManagerInventoryFolderRequest) {
            object[] results = this.Invoke("DeleteSellingManagerInventoryFolder", new object[] {
                        DeleteSellingManagerInventoryFolderRequest});
            return ((DeleteSellingManagerInventoryFolderResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSellingManagerInventoryFolderAsync(DeleteSellingManagerInventoryFolderRequestType DeleteSellingManagerInventoryFolderRequest) {
            this.DeleteSellingManagerInventoryFolderAsync(DeleteSellingManagerInventoryFolderRequest, null);
        }
        
        /// <remarks/>
        public void DeleteSellingManagerInventoryFolderAsync(DeleteSellingManagerInventoryFolderRequestType DeleteSellingManagerInventoryFolderRequest, object userState) {
            if ((this.DeleteSellingManagerInventoryFolderOperationCompleted == null)) {
                this.DeleteSellingManagerInventoryFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerInventoryFolderOperationCompleted);
            }
            this.InvokeAsync("DeleteSellingManagerInventoryFolder", new object[] {
                        DeleteSellingManagerInventoryFolderRequest}, this.DeleteSellingManagerInventoryFolderOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerInventoryFolderOperationCompleted(object arg) {
            if ((this.DeleteSellingManagerInventoryFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerInventoryFolderCompleted(this, new DeleteSellingManagerInventoryFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerItemAutomationRuleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public DeleteSellingManagerItemAutomationRuleResponseType DeleteSellingManagerItemAutomationRule([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerItemAutomationRuleRequestType DeleteSellingManagerItemAutomationRuleRequest) {
            object[] results = this.Invoke("DeleteSellingManagerItemAutomationRule", new object[] {
                        DeleteSellingManagerItemAutomationRuleRequest});
            return ((DeleteSellingManagerItemAutomationRuleResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSellingManagerItemAutomationRuleAsync(DeleteSellingManagerItemAutomationRuleRequestType DeleteSellingManagerItemAutomationRuleRequest) {
            this.DeleteSellingManagerItemAutomationRuleAsync(DeleteSellingManagerItemAutomationRuleRequest, null);
        }
        
        /// <remarks/>
        public void DeleteSellingManagerItemAutomationRuleAsync(DeleteSellingManagerItemAutomationRuleRequestType DeleteSellingManagerItemAutomationRuleRequest, object userState) {
            if ((this.DeleteSellingManagerItemAutomationRuleOperationCompleted == null)) {
                this.DeleteSellingManagerItemAutomationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerItemAutomationRuleOperationCompleted);
            }
            this.InvokeAsync("DeleteSellingManagerItemAutomationRule", new object[] {
                        DeleteSellingManagerItemAutomationRuleRequest}, this.DeleteSellingManagerItemAutomationRuleOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerItemAutomationRuleOperationCompleted(object arg) {
            if ((this.DeleteSellingManagerItemAutomationRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerItemAutomationRuleCompleted(this, new DeleteSellingManagerItemAutomationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerProductResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public DeleteSellingManagerProductResponseType DeleteSellingManagerProduct([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerProductRequestType DeleteSellingManagerProductRequest) {
            object[] results = this.Invoke("DeleteSellingManagerProduct", new object[] {
                        DeleteSellingManagerProductRequest});
            return ((DeleteSellingManagerProductResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSellingManagerProductAsync(DeleteSellingManagerProductRequestType DeleteSellingManagerProductRequest) {
            this.DeleteSellingManagerProductAsync(DeleteSellingManagerProductRequest, null);
        }
        
        /// <remarks/>
        public void DeleteSellingManagerProductAsync(DeleteSellingManagerProductRequestType DeleteSellingManagerProductRequest, object userState) {
            if ((this.DeleteSellingManagerProductOperationCompleted == null)) {
                this.DeleteSellingManagerProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerProductOperationCompleted);
            }
            this.InvokeAsync("DeleteSellingManagerProduct", new object[] {
                        DeleteSellingManagerProductRequest}, this.DeleteSellingManagerProductOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerProductOperationCompleted(object arg) {
            if ((this.DeleteSellingManagerProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerProductCompleted(this, new DeleteSellingManagerProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerTemplateResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public DeleteSellingManagerTemplateResponseType DeleteSellingManagerTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerTemplateRequestType DeleteSellingManagerTemplateRequest) {
            object[] results = this.Invoke("DeleteSellingManagerTemplate", new object[] {
                        DeleteSellingManagerTemplateRequest});
            return ((DeleteSellingManagerTemplateResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSellingManagerTemplateAsync(DeleteSellingManagerTemplateRequestType DeleteSellingManagerTemplateRequest) {
            this.DeleteSellingManagerTemplateAsync(DeleteSellingManagerTemplateRequest, null);
        }
        
        /// <remarks/>
        public void DeleteSellingManagerTemplateAsync(DeleteSellingManagerTemplateRequestType DeleteSellingManagerTemplateRequest, object userState) {
            if ((this.DeleteSellingManagerTemplateOperationCompleted == null)) {
                this.DeleteSellingManagerTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerTemplateOperationCompleted);
            }
            this.InvokeAsync("DeleteSellingManagerTemplate", new object[] {
                        DeleteSellingManagerTemplateRequest}, this.DeleteSellingManagerTemplateOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerTemplateOperationCompleted(object arg) {
            if ((this.DeleteSellingManagerTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerTemplateCompleted(this, new DeleteSellingManagerTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerTemplateAutomationRuleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public DeleteSellingManagerTemplateAutomationRuleResponseType DeleteSellingManagerTemplateAutomationRule([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerTemplateAutomationRuleRequestType DeleteSellingManagerTemplateAutomationRuleRequest) {
            object[] results = this.Invoke("DeleteSellingManagerTemplateAutomationRule", new object[] {
                        DeleteSellingManagerTemplateAutomationRuleRequest});
            return ((DeleteSellingManagerTemplateAutomationRuleResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteSellingManagerTemplateAutomationRuleAsync(DeleteSellingManagerTemplateAutomationRuleRequestType DeleteSellingManagerTemplateAutomationRuleRequest) {
            this.DeleteSellingManagerTemplateAutomationRuleAsync(DeleteSellingManagerTemplateAutomationRuleRequest, null);
        }
    }
}

#pragma warning restore 1591
