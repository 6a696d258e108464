/*
 * Wraps a set of eBay SOAP operations as client calls on the shared service proxy, and turns off
 * the compiler warning for public members without XML documentation. Most operations come in four
 * parts: a blocking method that hands its request to Invoke and casts the single returned element,
 * a one-argument Async overload that forwards a null userState, a two-argument Async overload that
 * starts the call through InvokeAsync, and a private handler that raises a typed Completed event.
 * Each operation keeps its own SendOrPostCallback in a field, created on the first async call and
 * reused after that. The blocking methods carry the SOAP attributes, including the
 * RequesterCredentials header, and InvokeAsync finds them by the operation name, so the async
 * calls use the same binding.
 */
#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts AddToWatchList without blocking: the call returns at once and the outcome arrives
        /// later through OnAddToWatchListOperationCompleted. userState comes back unchanged in the
        /// event args, so callers can tell overlapping calls apart, and it is the value
        /// HttpWebClientProtocol.CancelAsync takes to cancel this call.
        /// </summary>
        public void AddToWatchListAsync(AddToWatchListRequestType AddToWatchListRequest, object userState) {
            // The callback delegate is built only on the first async call and cached in the field,
            // so later calls reuse one instance instead of allocating a new delegate each time.
            if ((this.AddToWatchListOperationCompleted == null)) {
                this.AddToWatchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddToWatchListOperationCompleted);
            }
            // The name string must match the proxy method that carries the SOAP attributes,
            // because InvokeAsync looks up the operation's metadata by that name. The request is
            // the only element of the argument array.
            this.InvokeAsync("AddToWatchList", new object[] {
                        AddToWatchListRequest}, this.AddToWatchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, whether the call succeeded, failed or was cancelled; arg
        /// is the InvokeCompletedEventArgs that the base class built.
        /// </summary>
        private void OnAddToWatchListOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, error included, so a caller that needs
            // the result must attach a handler before the call completes.
            if ((this.AddToWatchListCompleted != null)) {
                // The base class hands over its completion data as a plain object, so the cast
                // recovers Results, Error, Cancelled and UserState from it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four parts through unchanged, so a failed call shows up as Error on
                // the event args rather than as an exception thrown on this path.
                this.AddToWatchListCompleted(this, new AddToWatchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response is read from an AddTransactionConfirmationItemResponse element in the
        /// urn:ebay:apis:eBLBaseComponents namespace. The InOut header direction means
        /// RequesterCredentials is written into the request and also read back from the response.
        /// Bare parameter style with literal use makes the request object itself the body element,
        /// with no wrapper element around it.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("AddTransactionConfirmationItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public AddTransactionConfirmationItemResponseType AddTransactionConfirmationItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddTransactionConfirmationItemRequestType AddTransactionConfirmationItemRequest) {
            // Invoke blocks until the reply has been deserialized; a SOAP fault or a transport
            // failure is raised as an exception from here instead of producing a result.
            object[] results = this.Invoke("AddTransactionConfirmationItem", new object[] {
                        AddTransactionConfirmationItemRequest});
            // With Bare style and one return element, the result array holds only the deserialized
            // response, at index 0. The cast throws InvalidCastException if that slot holds any
            // other type.
            return ((AddTransactionConfirmationItemResponseType)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: it passes null as userState, so the Completed event args cannot
        /// separate this call from other null-state calls.
        /// </summary>
        public void AddTransactionConfirmationItemAsync(AddTransactionConfirmationItemRequestType AddTransactionConfirmationItemRequest) {
            this.AddTransactionConfirmationItemAsync(AddTransactionConfirmationItemRequest, null);
        }
        
        /// <summary>
        /// Same pattern as every async starter here: lazily create the callback, then queue the
        /// request. userState is passed through untouched and is not read by this class.
        /// </summary>
        public void AddTransactionConfirmationItemAsync(AddTransactionConfirmationItemRequestType AddTransactionConfirmationItemRequest, object userState) {
            if ((this.AddTransactionConfirmationItemOperationCompleted == null)) {
                this.AddTransactionConfirmationItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTransactionConfirmationItemOperationCompleted);
            }
            // Queues the request and returns before any network reply. The cached callback is what
            // later carries the result into OnAddTransactionConfirmationItemOperationCompleted.
            this.InvokeAsync("AddTransactionConfirmationItem", new object[] {
                        AddTransactionConfirmationItemRequest}, this.AddTransactionConfirmationItemOperationCompleted, userState);
        }
        
        private void OnAddTransactionConfirmationItemOperationCompleted(object arg) {
            // The null check stops a completed call with no listeners from throwing; in that case
            // the response object and any error are discarded.
            if ((this.AddTransactionConfirmationItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTransactionConfirmationItemCompleted(this, new AddTransactionConfirmationItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations here: document style, literal encoding, bare
        /// parameters and an empty SoapAction, so the request goes out with an empty SOAPAction
        /// value and the CompleteSaleRequest object as the whole body.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("CompleteSaleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public CompleteSaleResponseType CompleteSale([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] CompleteSaleRequestType CompleteSaleRequest) {
            // Invoke uses the name string as the key to find this method's attributes, so renaming
            // CompleteSale without changing the string breaks the call at run time.
            object[] results = this.Invoke("CompleteSale", new object[] {
                        CompleteSaleRequest});
            // Returns whatever the serializer produced for the CompleteSaleResponse element; the
            // cast assumes the single slot holds a CompleteSaleResponseType.
            return ((CompleteSaleResponseType)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState; all of the async setup
        /// lives there.
        /// </summary>
        public void CompleteSaleAsync(CompleteSaleRequestType CompleteSaleRequest) {
            this.CompleteSaleAsync(CompleteSaleRequest, null);
        }
        
        public void CompleteSaleAsync(CompleteSaleRequestType CompleteSaleRequest, object userState) {
            // Lazy setup: the first async CompleteSale call creates the callback, and every later
            // call finds the field non-null and reuses it.
            if ((this.CompleteSaleOperationCompleted == null)) {
                this.CompleteSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteSaleOperationCompleted);
            }
            // Returns before the response arrives; the outcome comes back through
            // OnCompleteSaleOperationCompleted.
            this.InvokeAsync("CompleteSale", new object[] {
                        CompleteSaleRequest}, this.CompleteSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base-class callback to the public CompleteSaleCompleted event.
        /// </summary>
        private void OnCompleteSaleOperationCompleted(object arg) {
            if ((this.CompleteSaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler shared by several proxies can
                // still tell which of them finished.
                this.CompleteSaleCompleted(this, new CompleteSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Because the RequesterCredentials header is InOut, the header object set on the proxy is
        /// serialized into each ConfirmIdentity request, and the proxy's header member is updated
        /// from the response.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("ConfirmIdentityResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public ConfirmIdentityResponseType ConfirmIdentity([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] ConfirmIdentityRequestType ConfirmIdentityRequest) {
            // Wraps the single request in a one-element array, the shape Invoke expects for a bare
            // operation with one body part.
            object[] results = this.Invoke("ConfirmIdentity", new object[] {
                        ConfirmIdentityRequest});
            // Only the first element is read; a bare document operation here has exactly one
            // response part.
            return ((ConfirmIdentityResponseType)(results[0]));
        }
        
        public void ConfirmIdentityAsync(ConfirmIdentityRequestType ConfirmIdentityRequest) {
            // A null userState is still a valid state value; it simply reaches the event args as
            // null.
            this.ConfirmIdentityAsync(ConfirmIdentityRequest, null);
        }
        
        public void ConfirmIdentityAsync(ConfirmIdentityRequestType ConfirmIdentityRequest, object userState) {
            // The field check runs on every call, but the delegate is created only once per proxy
            // instance for this operation.
            if ((this.ConfirmIdentityOperationCompleted == null)) {
                this.ConfirmIdentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmIdentityOperationCompleted);
            }
            // Each operation has its own cached callback, so a ConfirmIdentity completion is never
            // routed to another operation's handler.
            this.InvokeAsync("ConfirmIdentity", new object[] {
                        ConfirmIdentityRequest}, this.ConfirmIdentityOperationCompleted, userState);
        }
        
        private void OnConfirmIdentityOperationCompleted(object arg) {
            // Subscribers are checked at completion time, not when the call was started, so a
            // handler added while the call is in flight still receives the result.
            if ((this.ConfirmIdentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in ConfirmIdentityCompletedEventArgs, giving handlers a type
                // tied to this operation instead of the generic base-class args.
                this.ConfirmIdentityCompleted(this, new ConfirmIdentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name and namespace must match the service response exactly, or the
        /// serializer cannot map the reply onto DeleteMyMessagesResponseType.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteMyMessagesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public DeleteMyMessagesResponseType DeleteMyMessages([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteMyMessagesRequestType DeleteMyMessagesRequest) {
            // Sends the request synchronously; the calling thread waits for the full round trip.
            object[] results = this.Invoke("DeleteMyMessages", new object[] {
                        DeleteMyMessagesRequest});
            return ((DeleteMyMessagesResponseType)(results[0]));
        }
        
        public void DeleteMyMessagesAsync(DeleteMyMessagesRequestType DeleteMyMessagesRequest) {
            // Shorthand for callers that do not need to correlate results; it delegates with null
            // state.
            this.DeleteMyMessagesAsync(DeleteMyMessagesRequest, null);
        }
        
        public void DeleteMyMessagesAsync(DeleteMyMessagesRequestType DeleteMyMessagesRequest, object userState) {
            // Creating the delegate here rather than at construction means proxies that never use
            // async DeleteMyMessages never allocate it.
            if ((this.DeleteMyMessagesOperationCompleted == null)) {
                this.DeleteMyMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMyMessagesOperationCompleted);
            }
            this.InvokeAsync("DeleteMyMessages", new object[] {
                        DeleteMyMessagesRequest}, this.DeleteMyMessagesOperationCompleted, userState);
        }
        
        private void OnDeleteMyMessagesOperationCompleted(object arg) {
            // The event is raised only when someone subscribed; otherwise the completion does
            // nothing.
            if ((this.DeleteMyMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are copied as they are; the handler is responsible for
                // checking them before using the results.
                this.DeleteMyMessagesCompleted(this, new DeleteMyMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the other operations here, the request parameter is mapped to an element in the
        /// urn:ebay:apis:eBLBaseComponents namespace, and with Bare style that element is the
        /// entire SOAP body.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerInventoryFolderResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public DeleteSellingManagerInventoryFolderResponseType DeleteSellingManagerInventoryFolder([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerInventoryFolderRequestType DeleteSellingManagerInventoryFolderRequest) {
            // The string names this C# method so Invoke can read its SOAP attributes; it is not
            // checked at compile time.
            object[] results = this.Invoke("DeleteSellingManagerInventoryFolder", new object[] {
                        DeleteSellingManagerInventoryFolderRequest});
            // An unexpected response type would fail here with InvalidCastException rather than
            // return null.
            return ((DeleteSellingManagerInventoryFolderResponseType)(results[0]));
        }
        
        public void DeleteSellingManagerInventoryFolderAsync(DeleteSellingManagerInventoryFolderRequestType DeleteSellingManagerInventoryFolderRequest) {
            this.DeleteSellingManagerInventoryFolderAsync(DeleteSellingManagerInventoryFolderRequest, null);
        }
        
        public void DeleteSellingManagerInventoryFolderAsync(DeleteSellingManagerInventoryFolderRequestType DeleteSellingManagerInventoryFolderRequest, object userState) {
            // Builds the DeleteSellingManagerInventoryFolder callback once and caches it for later
            // calls on this proxy.
            if ((this.DeleteSellingManagerInventoryFolderOperationCompleted == null)) {
                this.DeleteSellingManagerInventoryFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerInventoryFolderOperationCompleted);
            }
            // Non-blocking start; the request object is captured in the argument array and
            // serialized by the base class.
            this.InvokeAsync("DeleteSellingManagerInventoryFolder", new object[] {
                        DeleteSellingManagerInventoryFolderRequest}, this.DeleteSellingManagerInventoryFolderOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerInventoryFolderOperationCompleted(object arg) {
            // Without a subscriber, a fault from this call goes unreported.
            if ((this.DeleteSellingManagerInventoryFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerInventoryFolderCompleted(this, new DeleteSellingManagerInventoryFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerItemAutomationRuleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public DeleteSellingManagerItemAutomationRuleResponseType DeleteSellingManagerItemAutomationRule([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerItemAutomationRuleRequestType DeleteSellingManagerItemAutomationRuleRequest) {
            // Blocking call to DeleteSellingManagerItemAutomationRule; the header set on the proxy
            // travels with it.
            object[] results = this.Invoke("DeleteSellingManagerItemAutomationRule", new object[] {
                        DeleteSellingManagerItemAutomationRuleRequest});
            return ((DeleteSellingManagerItemAutomationRuleResponseType)(results[0]));
        }
        
        public void DeleteSellingManagerItemAutomationRuleAsync(DeleteSellingManagerItemAutomationRuleRequestType DeleteSellingManagerItemAutomationRuleRequest) {
            // Delegates with a null userState, so the Completed event gets no per-call marker.
            this.DeleteSellingManagerItemAutomationRuleAsync(DeleteSellingManagerItemAutomationRuleRequest, null);
        }
        
        public void DeleteSellingManagerItemAutomationRuleAsync(DeleteSellingManagerItemAutomationRuleRequestType DeleteSellingManagerItemAutomationRuleRequest, object userState) {
            // The callback is created once per proxy, the first time
            // DeleteSellingManagerItemAutomationRuleAsync runs.
            if ((this.DeleteSellingManagerItemAutomationRuleOperationCompleted == null)) {
                this.DeleteSellingManagerItemAutomationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerItemAutomationRuleOperationCompleted);
            }
            // The method name passed here must match the blocking method, since InvokeAsync reuses
            // that method's binding.
            this.InvokeAsync("DeleteSellingManagerItemAutomationRule", new object[] {
                        DeleteSellingManagerItemAutomationRuleRequest}, this.DeleteSellingManagerItemAutomationRuleOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerItemAutomationRuleOperationCompleted(object arg) {
            // The event is read at completion time; subscribing later than this point misses the
            // result.
            if ((this.DeleteSellingManagerItemAutomationRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerItemAutomationRuleCompleted(this, new DeleteSellingManagerItemAutomationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerProductResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public DeleteSellingManagerProductResponseType DeleteSellingManagerProduct([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerProductRequestType DeleteSellingManagerProductRequest) {
            // Same shape as the other blocking calls: one request in, one typed response out of
            // results[0].
            object[] results = this.Invoke("DeleteSellingManagerProduct", new object[] {
                        DeleteSellingManagerProductRequest});
            return ((DeleteSellingManagerProductResponseType)(results[0]));
        }
        
        public void DeleteSellingManagerProductAsync(DeleteSellingManagerProductRequestType DeleteSellingManagerProductRequest) {
            this.DeleteSellingManagerProductAsync(DeleteSellingManagerProductRequest, null);
        }
        
        public void DeleteSellingManagerProductAsync(DeleteSellingManagerProductRequestType DeleteSellingManagerProductRequest, object userState) {
            // Lazily wires OnDeleteSellingManagerProductOperationCompleted as this operation's
            // callback.
            if ((this.DeleteSellingManagerProductOperationCompleted == null)) {
                this.DeleteSellingManagerProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerProductOperationCompleted);
            }
            // Returns at once; errors are not thrown here but delivered later as Error in the
            // event args.
            this.InvokeAsync("DeleteSellingManagerProduct", new object[] {
                        DeleteSellingManagerProductRequest}, this.DeleteSellingManagerProductOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerProductOperationCompleted(object arg) {
            // Guard against raising an event with no listeners.
            if ((this.DeleteSellingManagerProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerProductCompleted(this, new DeleteSellingManagerProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerTemplateResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public DeleteSellingManagerTemplateResponseType DeleteSellingManagerTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerTemplateRequestType DeleteSellingManagerTemplateRequest) {
            // Performs the DeleteSellingManagerTemplate round trip and blocks until the response
            // is deserialized.
            object[] results = this.Invoke("DeleteSellingManagerTemplate", new object[] {
                        DeleteSellingManagerTemplateRequest});
            return ((DeleteSellingManagerTemplateResponseType)(results[0]));
        }
        
        public void DeleteSellingManagerTemplateAsync(DeleteSellingManagerTemplateRequestType DeleteSellingManagerTemplateRequest) {
            this.DeleteSellingManagerTemplateAsync(DeleteSellingManagerTemplateRequest, null);
        }
        
        public void DeleteSellingManagerTemplateAsync(DeleteSellingManagerTemplateRequestType DeleteSellingManagerTemplateRequest, object userState) {
            // The cached callback is shared by every async DeleteSellingManagerTemplate call on
            // this proxy; userState is what tells those calls apart.
            if ((this.DeleteSellingManagerTemplateOperationCompleted == null)) {
                this.DeleteSellingManagerTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerTemplateOperationCompleted);
            }
            this.InvokeAsync("DeleteSellingManagerTemplate", new object[] {
                        DeleteSellingManagerTemplateRequest}, this.DeleteSellingManagerTemplateOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerTemplateOperationCompleted(object arg) {
            // Skips the event when nothing is attached, which also silently drops any error.
            if ((this.DeleteSellingManagerTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerTemplateCompleted(this, new DeleteSellingManagerTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteSellingManagerTemplateAutomationRuleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public DeleteSellingManagerTemplateAutomationRuleResponseType DeleteSellingManagerTemplateAutomationRule([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DeleteSellingManagerTemplateAutomationRuleRequestType DeleteSellingManagerTemplateAutomationRuleRequest) {
            // Invoke finds the attributes of DeleteSellingManagerTemplateAutomationRule by this
            // name string and uses them to build the SOAP message.
            object[] results = this.Invoke("DeleteSellingManagerTemplateAutomationRule", new object[] {
                        DeleteSellingManagerTemplateAutomationRuleRequest});
            return ((DeleteSellingManagerTemplateAutomationRuleResponseType)(results[0]));
        }
        
        public void DeleteSellingManagerTemplateAutomationRuleAsync(DeleteSellingManagerTemplateAutomationRuleRequestType DeleteSellingManagerTemplateAutomationRuleRequest) {
            this.DeleteSellingManagerTemplateAutomationRuleAsync(DeleteSellingManagerTemplateAutomationRuleRequest, null);
        }
        
        public void DeleteSellingManagerTemplateAutomationRuleAsync(DeleteSellingManagerTemplateAutomationRuleRequestType DeleteSellingManagerTemplateAutomationRuleRequest, object userState) {
            // One-time creation of the completion callback for this operation.
            if ((this.DeleteSellingManagerTemplateAutomationRuleOperationCompleted == null)) {
                this.DeleteSellingManagerTemplateAutomationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSellingManagerTemplateAutomationRuleOperationCompleted);
            }
            this.InvokeAsync("DeleteSellingManagerTemplateAutomationRule", new object[] {
                        DeleteSellingManagerTemplateAutomationRuleRequest}, this.DeleteSellingManagerTemplateAutomationRuleOperationCompleted, userState);
        }
        
        private void OnDeleteSellingManagerTemplateAutomationRuleOperationCompleted(object arg) {
            // Raises DeleteSellingManagerTemplateAutomationRuleCompleted only when at least one
            // handler is attached.
            if ((this.DeleteSellingManagerTemplateAutomationRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSellingManagerTemplateAutomationRuleCompleted(this, new DeleteSellingManagerTemplateAutomationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("DisableUnpaidItemAssistanceResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public DisableUnpaidItemAssistanceResponseType DisableUnpaidItemAssistance([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] DisableUnpaidItemAssistanceRequestType DisableUnpaidItemAssistanceRequest) {
            // Sends DisableUnpaidItemAssistance synchronously with the proxy's current credentials
            // header.
            object[] results = this.Invoke("DisableUnpaidItemAssistance", new object[] {
                        DisableUnpaidItemAssistanceRequest});
            // The response object is returned as the serializer built it; this method adds no
            // checks of its own.
            return ((DisableUnpaidItemAssistanceResponseType)(results[0]));
        }
        
        public void DisableUnpaidItemAssistanceAsync(DisableUnpaidItemAssistanceRequestType DisableUnpaidItemAssistanceRequest) {
            this.DisableUnpaidItemAssistanceAsync(DisableUnpaidItemAssistanceRequest, null);
        }
        
        public void DisableUnpaidItemAssistanceAsync(DisableUnpaidItemAssistanceRequestType DisableUnpaidItemAssistanceRequest, object userState) {
            // Lazy, per-operation callback creation, the same as for the other async starters.
            if ((this.DisableUnpaidItemAssistanceOperationCompleted == null)) {
                this.DisableUnpaidItemAssistanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableUnpaidItemAssistanceOperationCompleted);
            }
            this.InvokeAsync("DisableUnpaidItemAssistance", new object[] {
                        DisableUnpaidItemAssistanceRequest}, this.DisableUnpaidItemAssistanceOperationCompleted, userState);
        }
        
        private void OnDisableUnpaidItemAssistanceOperationCompleted(object arg) {
            // An unsubscribed event means the outcome of the async call is not observed anywhere.
            if ((this.DisableUnpaidItemAssistanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DisableUnpaidItemAssistanceCompleted(this, new DisableUnpaidItemAssistanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("EndFixedPriceItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public EndFixedPriceItemResponseType EndFixedPriceItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] EndFixedPriceItemRequestType EndFixedPriceItemRequest) {
            // Blocking call; a fault raises an exception instead of a response object.
            object[] results = this.Invoke("EndFixedPriceItem", new object[] {
                        EndFixedPriceItemRequest});
            return ((EndFixedPriceItemResponseType)(results[0]));
        }
        
        public void EndFixedPriceItemAsync(EndFixedPriceItemRequestType EndFixedPriceItemRequest) {
            this.EndFixedPriceItemAsync(EndFixedPriceItemRequest, null);
        }
        
        public void EndFixedPriceItemAsync(EndFixedPriceItemRequestType EndFixedPriceItemRequest, object userState) {
            // Caches the EndFixedPriceItem completion callback on first use.
            if ((this.EndFixedPriceItemOperationCompleted == null)) {
                this.EndFixedPriceItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndFixedPriceItemOperationCompleted);
            }
            // Queues EndFixedPriceItem; completion is reported through
            // OnEndFixedPriceItemOperationCompleted.
            this.InvokeAsync("EndFixedPriceItem", new object[] {
                        EndFixedPriceItemRequest}, this.EndFixedPriceItemOperationCompleted, userState);
        }
        
        private void OnEndFixedPriceItemOperationCompleted(object arg) {
            if ((this.EndFixedPriceItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, cancellation flag and userState into
                // EndFixedPriceItemCompletedEventArgs for the handler.
                this.EndFixedPriceItemCompleted(this, new EndFixedPriceItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("EndItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public EndItemResponseType EndItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] EndItemRequestType EndItemRequest) {
            // Invoke serializes EndItemRequest as the bare body element and waits for the reply.
            object[] results = this.Invoke("EndItem", new object[] {
                        EndItemRequest});
            return ((EndItemResponseType)(results[0]));
        }
        
        public void EndItemAsync(EndItemRequestType EndItemRequest) {
            this.EndItemAsync(EndItemRequest, null);
        }
        
        public void EndItemAsync(EndItemRequestType EndItemRequest, object userState) {
            // The callback for EndItem is created only once and kept in its own field, separate
            // from EndItems.
            if ((this.EndItemOperationCompleted == null)) {
                this.EndItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndItemOperationCompleted);
            }
            this.InvokeAsync("EndItem", new object[] {
                        EndItemRequest}, this.EndItemOperationCompleted, userState);
        }
        
        private void OnEndItemOperationCompleted(object arg) {
            // Handlers on EndItemCompleted receive the result only if attached before completion.
            if ((this.EndItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EndItemCompleted(this, new EndItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute("EndItemsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public EndItemsResponseType EndItems([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] EndItemsRequestType EndItemsRequest) {
            // EndItems has its own request and response types and its own name string, separate
            // from EndItem.
            object[] results = this.Invoke("EndItems", new object[] {
                        EndItemsRequest});
            return ((EndItemsResponseType)(results[0]));
        }
        
        public void EndItemsAsync(EndItemsRequestType EndItemsRequest) {
            this.EndItemsAsync(EndItemsRequest, null);
        }
        
        public void EndItemsAsync(EndItemsRequestType EndItemsRequest, object userState) {
            // First async EndItems call creates and stores the callback; later calls reuse it.
            if ((this.EndItemsOperationCompleted == null)) {
                this.EndItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEndItemsOperationCompleted);
            }
            this.InvokeAsync("EndItems", new object[] {
                        EndItemsRequest}, this.EndItemsOperationCompleted, userState);
        }
        
        private void OnEndItemsOperationCompleted(object arg) {
            // No subscriber, no event: the completion of EndItems is otherwise ignored.
            if ((this.EndItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EndItemsCompleted(this, new EndItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with every blocking method here, the response element is read in the
        /// urn:ebay:apis:eBLBaseComponents namespace, and RequesterCredentials is sent and read
        /// back.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("ExtendSiteHostedPicturesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public ExtendSiteHostedPicturesResponseType ExtendSiteHostedPictures([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] ExtendSiteHostedPicturesRequestType ExtendSiteHostedPicturesRequest) {
            // Blocks for the ExtendSiteHostedPictures round trip; failures surface as exceptions.
            object[] results = this.Invoke("ExtendSiteHostedPictures", new object[] {
                        ExtendSiteHostedPicturesRequest});
            // The single result slot is cast to ExtendSiteHostedPicturesResponseType.
            return ((ExtendSiteHostedPicturesResponseType)(results[0]));
        }
        
        public void ExtendSiteHostedPicturesAsync(ExtendSiteHostedPicturesRequestType ExtendSiteHostedPicturesRequest) {
            // Passes null as userState to the full overload.
            this.ExtendSiteHostedPicturesAsync(ExtendSiteHostedPicturesRequest, null);
        }
        
        /// <summary>
        /// Starts ExtendSiteHostedPictures without blocking; userState is returned to the handler
        /// with the outcome.
        /// </summary>
        public void ExtendSiteHostedPicturesAsync(ExtendSiteHostedPicturesRequestType ExtendSiteHostedPicturesRequest, object userState) {
            // Builds the completion callback on first use and stores it for later async calls.
            if ((this.ExtendSiteHostedPicturesOperationCompleted == null)) {
                this.ExtendSiteHostedPicturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendSiteHostedPicturesOperationCompleted);
            }
            // The name must match the blocking ExtendSiteHostedPictures method, whose attributes
            // define the SOAP binding used for this async call.
            this.InvokeAsync("ExtendSiteHostedPictures", new object[] {
                        ExtendSiteHostedPicturesRequest}, this.ExtendSiteHostedPicturesOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
