/*
 * Exposes fifteen eBay Trading API calls over SOAP. Each call has a blocking method and two
 * event-based asynchronous overloads, all built on the SoapHttpClientProtocol base class. A
 * blocking call hands its single request object to Invoke under the operation's name and casts the
 * one returned object to the matching response type. An asynchronous call caches a
 * SendOrPostCallback in a field kept for that operation, then starts InvokeAsync with it. When the
 * base class posts completion, a private handler packs the results, error, cancel flag and user
 * state into typed event arguments and raises that operation's Completed event.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerTemplateAutomationRuleResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetSellingManagerTemplateAutomationRuleResponseType GetSellingManagerTemplateAutomationRule([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerTemplateAutomationRuleRequestType GetSellingManagerTemplateAutomationRuleRequest) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the method name exactly. Because the parameter style is Bare, the request
            // object itself becomes the body element. The reply is read back as a
            // GetSellingManagerTemplateAutomationRuleResponse element in the eBay base-components
            // namespace. The RequesterCredentials header member is written into the outgoing
            // envelope first. With the InOut direction, a header returned by the server is read
            // back into that same member.
            object[] results = this.Invoke("GetSellingManagerTemplateAutomationRule", new object[] {
                        GetSellingManagerTemplateAutomationRuleRequest});
            // Invoke returns one slot per declared return value, so index 0 holds the deserialized
            // response. A SOAP fault is thrown from Invoke before this cast is reached. A reply of
            // a different type would throw InvalidCastException here.
            return ((GetSellingManagerTemplateAutomationRuleResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetSellingManagerTemplateAutomationRuleAsync(GetSellingManagerTemplateAutomationRuleRequestType GetSellingManagerTemplateAutomationRuleRequest) {
            // Passing null as user state leaves the Completed handler no way to tell overlapping
            // calls of this operation apart. Use the two-argument overload when several calls may
            // be in flight.
            this.GetSellingManagerTemplateAutomationRuleAsync(GetSellingManagerTemplateAutomationRuleRequest, null);
        }
        
        /// <remarks/>
        public void GetSellingManagerTemplateAutomationRuleAsync(GetSellingManagerTemplateAutomationRuleRequestType GetSellingManagerTemplateAutomationRuleRequest, object userState) {
            // The delegate is built on the first async call and cached in the field, and later
            // calls reuse it. The check takes no lock, so two threads racing here may each build
            // one, but both point at the same handler.
            if ((this.GetSellingManagerTemplateAutomationRuleOperationCompleted == null)) {
                this.GetSellingManagerTemplateAutomationRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerTemplateAutomationRuleOperationCompleted);
            }
            // InvokeAsync returns at once. The base class captures the caller's synchronization
            // context, so the cached callback later runs on that context, for example a forms UI
            // thread, rather than on the network thread.
            this.InvokeAsync("GetSellingManagerTemplateAutomationRule", new object[] {
                        GetSellingManagerTemplateAutomationRuleRequest}, this.GetSellingManagerTemplateAutomationRuleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion notice and turns it into the typed event for this
        /// operation.
        /// </summary>
        private void OnGetSellingManagerTemplateAutomationRuleOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without a trace, including any Error.
            // Attach the Completed handler before starting the call.
            if ((this.GetSellingManagerTemplateAutomationRuleCompleted != null)) {
                // The posted argument is the InvokeCompletedEventArgs built by the base class. The
                // cast exposes its Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same kind of object array that the blocking call indexes, so the
                // response sits at position 0. UserState comes back exactly as it was handed to
                // the async overload, so it can be used for correlation.
                this.GetSellingManagerTemplateAutomationRuleCompleted(this, new GetSellingManagerTemplateAutomationRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSellingManagerTemplatesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetSellingManagerTemplatesResponseType GetSellingManagerTemplates([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSellingManagerTemplatesRequestType GetSellingManagerTemplatesRequest) {
            // The operation name keys both the metadata lookup and the expected
            // GetSellingManagerTemplatesResponse element. Renaming the method without changing
            // this string breaks the lookup.
            object[] results = this.Invoke("GetSellingManagerTemplates", new object[] {
                        GetSellingManagerTemplatesRequest});
            // The caller receives the object the serializer built; nothing is copied or checked
            // between Invoke and the return.
            return ((GetSellingManagerTemplatesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetSellingManagerTemplatesAsync(GetSellingManagerTemplatesRequestType GetSellingManagerTemplatesRequest) {
            // Forwards to the two-argument overload with no correlation value.
            this.GetSellingManagerTemplatesAsync(GetSellingManagerTemplatesRequest, null);
        }
        
        /// <remarks/>
        public void GetSellingManagerTemplatesAsync(GetSellingManagerTemplatesRequestType GetSellingManagerTemplatesRequest, object userState) {
            if ((this.GetSellingManagerTemplatesOperationCompleted == null)) {
                // Once set, this field stays set for the life of the client and is shared by every
                // async call to this operation.
                this.GetSellingManagerTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSellingManagerTemplatesOperationCompleted);
            }
            // Errors during the exchange are not thrown here. They arrive later in the Error
            // property of the completion arguments.
            this.InvokeAsync("GetSellingManagerTemplates", new object[] {
                        GetSellingManagerTemplatesRequest}, this.GetSellingManagerTemplatesOperationCompleted, userState);
        }
        
        private void OnGetSellingManagerTemplatesOperationCompleted(object arg) {
            if ((this.GetSellingManagerTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged. A handler should look at both before
                // it reads the response from the typed arguments.
                this.GetSellingManagerTemplatesCompleted(this, new GetSellingManagerTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionIDResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetSessionIDResponseType GetSessionID([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSessionIDRequestType GetSessionIDRequest) {
            // The calling thread blocks until the HTTP exchange finishes or the base class's
            // Timeout runs out. A transport failure surfaces as WebException and a SOAP fault as
            // SoapException.
            object[] results = this.Invoke("GetSessionID", new object[] {
                        GetSessionIDRequest});
            // The return type must agree with the element named in the return attribute, or
            // deserialization cannot produce an object this cast accepts.
            return ((GetSessionIDResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetSessionIDAsync(GetSessionIDRequestType GetSessionIDRequest) {
            // Suits callers that run at most one GetSessionID call at a time and need no
            // correlation value.
            this.GetSessionIDAsync(GetSessionIDRequest, null);
        }
        
        /// <remarks/>
        public void GetSessionIDAsync(GetSessionIDRequestType GetSessionIDRequest, object userState) {
            if ((this.GetSessionIDOperationCompleted == null)) {
                // Each operation keeps its own callback field, so GetSessionID completions never
                // reach another operation's event.
                this.GetSessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionIDOperationCompleted);
            }
            // The one-element array matches the single-parameter signature that InvokeAsync maps
            // back to this operation's metadata.
            this.InvokeAsync("GetSessionID", new object[] {
                        GetSessionIDRequest}, this.GetSessionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers receive this client as sender, so one handler can serve several client
        /// instances.
        /// </summary>
        private void OnGetSessionIDOperationCompleted(object arg) {
            if ((this.GetSessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments are built fresh for each completion, so a handler may keep
                // them without a later call overwriting them.
                this.GetSessionIDCompleted(this, new GetSessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetShippingDiscountProfilesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetShippingDiscountProfilesResponseType GetShippingDiscountProfiles([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetShippingDiscountProfilesRequestType GetShippingDiscountProfilesRequest) {
            // Literal use means the request is written by XmlSerializer rules taken from the
            // request type's attributes, with no SOAP section-5 encoding.
            object[] results = this.Invoke("GetShippingDiscountProfiles", new object[] {
                        GetShippingDiscountProfilesRequest});
            // Only index 0 is filled, because the method declares one return value and no out or
            // ref parameters.
            return ((GetShippingDiscountProfilesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetShippingDiscountProfilesAsync(GetShippingDiscountProfilesRequestType GetShippingDiscountProfilesRequest) {
            // Same as the two-argument form with a null user state.
            this.GetShippingDiscountProfilesAsync(GetShippingDiscountProfilesRequest, null);
        }
        
        /// <remarks/>
        public void GetShippingDiscountProfilesAsync(GetShippingDiscountProfilesRequestType GetShippingDiscountProfilesRequest, object userState) {
            // The first async call to this operation creates the callback; every later call finds
            // the field already set and skips this step.
            if ((this.GetShippingDiscountProfilesOperationCompleted == null)) {
                this.GetShippingDiscountProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShippingDiscountProfilesOperationCompleted);
            }
            // The user state given here can later be passed to the base class's CancelAsync to
            // cancel this one call. That call then completes with Cancelled set.
            this.InvokeAsync("GetShippingDiscountProfiles", new object[] {
                        GetShippingDiscountProfilesRequest}, this.GetShippingDiscountProfilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call has ended, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetShippingDiscountProfilesOperationCompleted(object arg) {
            if ((this.GetShippingDiscountProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled call still raises the event, so handlers must not assume a response
                // is present.
                this.GetShippingDiscountProfilesCompleted(this, new GetShippingDiscountProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStoreResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetStoreResponseType GetStore([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetStoreRequestType GetStoreRequest) {
            // Because the header is InOut, after this returns the RequesterCredentials member may
            // hold what the server sent back. Later calls on this client will send that value.
            object[] results = this.Invoke("GetStore", new object[] {
                        GetStoreRequest});
            // The result is returned directly, so the caller owns the response object and may
            // change it freely.
            return ((GetStoreResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreAsync(GetStoreRequestType GetStoreRequest) {
            // Convenience overload; completions from it report a null UserState.
            this.GetStoreAsync(GetStoreRequest, null);
        }
        
        /// <remarks/>
        public void GetStoreAsync(GetStoreRequestType GetStoreRequest, object userState) {
            // The null test means the first async call pays for creating the delegate and every
            // later call reuses it.
            if ((this.GetStoreOperationCompleted == null)) {
                this.GetStoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreOperationCompleted);
            }
            // The endpoint comes from the base class's Url property; this method adds only the
            // operation name, the request and the callback.
            this.InvokeAsync("GetStore", new object[] {
                        GetStoreRequest}, this.GetStoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the cached SendOrPostCallback, never directly by callers, which is why it
        /// is private.
        /// </summary>
        private void OnGetStoreOperationCompleted(object arg) {
            if ((this.GetStoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers are invoked in the order they were attached, each with the same
                // arguments object.
                this.GetStoreCompleted(this, new GetStoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStoreCategoryUpdateStatusResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetStoreCategoryUpdateStatusResponseType GetStoreCategoryUpdateStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetStoreCategoryUpdateStatusRequestType GetStoreCategoryUpdateStatusRequest) {
            // Nothing here checks the request. Whatever the request object holds, including unset
            // members, is serialized as it stands.
            object[] results = this.Invoke("GetStoreCategoryUpdateStatus", new object[] {
                        GetStoreCategoryUpdateStatusRequest});
            // A null entry in slot 0 becomes a null return, since a cast of null to a reference
            // type does not throw.
            return ((GetStoreCategoryUpdateStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreCategoryUpdateStatusAsync(GetStoreCategoryUpdateStatusRequestType GetStoreCategoryUpdateStatusRequest) {
            // Delegates to the overload below with a null state.
            this.GetStoreCategoryUpdateStatusAsync(GetStoreCategoryUpdateStatusRequest, null);
        }
        
        /// <remarks/>
        public void GetStoreCategoryUpdateStatusAsync(GetStoreCategoryUpdateStatusRequestType GetStoreCategoryUpdateStatusRequest, object userState) {
            if ((this.GetStoreCategoryUpdateStatusOperationCompleted == null)) {
                // The delegate is bound to this instance's handler, so completions always report
                // to this client's event.
                this.GetStoreCategoryUpdateStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreCategoryUpdateStatusOperationCompleted);
            }
            // Several calls to this operation may be pending at once. Distinct user state values,
            // such as 1 and 2, let the handler pair each completion with its request.
            this.InvokeAsync("GetStoreCategoryUpdateStatus", new object[] {
                        GetStoreCategoryUpdateStatusRequest}, this.GetStoreCategoryUpdateStatusOperationCompleted, userState);
        }
        
        private void OnGetStoreCategoryUpdateStatusOperationCompleted(object arg) {
            if ((this.GetStoreCategoryUpdateStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the raw Results array, and the handler reads the
                // status response from it.
                this.GetStoreCategoryUpdateStatusCompleted(this, new GetStoreCategoryUpdateStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStoreCustomPageResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetStoreCustomPageResponseType GetStoreCustomPage([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetStoreCustomPageRequestType GetStoreCustomPageRequest) {
            // Here the header attribute is listed before the method attribute. Attribute order
            // does not change how the call is made or which header is sent.
            object[] results = this.Invoke("GetStoreCustomPage", new object[] {
                        GetStoreCustomPageRequest});
            // The response cast mirrors the element name GetStoreCustomPageResponse in the return
            // attribute.
            return ((GetStoreCustomPageResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreCustomPageAsync(GetStoreCustomPageRequestType GetStoreCustomPageRequest) {
            // Use the two-argument form when a completion must be matched to its request.
            this.GetStoreCustomPageAsync(GetStoreCustomPageRequest, null);
        }
        
        /// <remarks/>
        public void GetStoreCustomPageAsync(GetStoreCustomPageRequestType GetStoreCustomPageRequest, object userState) {
            if ((this.GetStoreCustomPageOperationCompleted == null)) {
                // The field is written only when it is still null, so handlers attached to the
                // event need not be re-attached between calls.
                this.GetStoreCustomPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreCustomPageOperationCompleted);
            }
            // No reply data is available when this returns; it arrives only through the Completed
            // event.
            this.InvokeAsync("GetStoreCustomPage", new object[] {
                        GetStoreCustomPageRequest}, this.GetStoreCustomPageOperationCompleted, userState);
        }
        
        private void OnGetStoreCustomPageOperationCompleted(object arg) {
            if ((this.GetStoreCustomPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If a handler throws, the exception escapes from this method on the posting
                // context, not from the earlier Async call.
                this.GetStoreCustomPageCompleted(this, new GetStoreCustomPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStoreOptionsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetStoreOptionsResponseType GetStoreOptions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetStoreOptionsRequestType GetStoreOptionsRequest) {
            // Blocking and asynchronous forms share the same operation name, so both send the same
            // request and expect the same response element.
            object[] results = this.Invoke("GetStoreOptions", new object[] {
                        GetStoreOptionsRequest});
            // This cast runs only after a successful exchange; failed calls have already thrown
            // inside Invoke.
            return ((GetStoreOptionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetStoreOptionsAsync(GetStoreOptionsRequestType GetStoreOptionsRequest) {
            // Starts the call without a correlation value.
            this.GetStoreOptionsAsync(GetStoreOptionsRequest, null);
        }
        
        /// <remarks/>
        public void GetStoreOptionsAsync(GetStoreOptionsRequestType GetStoreOptionsRequest, object userState) {
            if ((this.GetStoreOptionsOperationCompleted == null)) {
                // The cached delegate serves every GetStoreOptions async call made through this
                // client.
                this.GetStoreOptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStoreOptionsOperationCompleted);
            }
            // As an example, passing "a" and then "b" as user state lets the handler use
            // e.UserState to tell the two replies apart.
            this.InvokeAsync("GetStoreOptions", new object[] {
                        GetStoreOptionsRequest}, this.GetStoreOptionsOperationCompleted, userState);
        }
        
        private void OnGetStoreOptionsOperationCompleted(object arg) {
            if ((this.GetStoreOptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values copied here are everything a handler learns about the call; no
                // request object is included.
                this.GetStoreOptionsCompleted(this, new GetStoreOptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStorePreferencesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetStorePreferencesResponseType GetStorePreferences([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetStorePreferencesRequestType GetStorePreferencesRequest) {
            // Invoke serializes the request, sends it over HTTP POST, and deserializes the reply
            // before it returns.
            object[] results = this.Invoke("GetStorePreferences", new object[] {
                        GetStorePreferencesRequest});
            return ((GetStorePreferencesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetStorePreferencesAsync(GetStorePreferencesRequestType GetStorePreferencesRequest) {
            // Passes null, so UserState in the completion will be null.
            this.GetStorePreferencesAsync(GetStorePreferencesRequest, null);
        }
        
        /// <remarks/>
        public void GetStorePreferencesAsync(GetStorePreferencesRequestType GetStorePreferencesRequest, object userState) {
            if ((this.GetStorePreferencesOperationCompleted == null)) {
                // Creating the delegate here rather than per call keeps each async start to one
                // field check.
                this.GetStorePreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStorePreferencesOperationCompleted);
            }
            // The request array is handed to the base class as is; changing the request object
            // before completion may affect what is sent.
            this.InvokeAsync("GetStorePreferences", new object[] {
                        GetStorePreferencesRequest}, this.GetStorePreferencesOperationCompleted, userState);
        }
        
        private void OnGetStorePreferencesOperationCompleted(object arg) {
            if ((this.GetStorePreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler runs on the context captured at start, so handlers may touch objects
                // bound to that context.
                this.GetStorePreferencesCompleted(this, new GetStorePreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSuggestedCategoriesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetSuggestedCategoriesResponseType GetSuggestedCategories([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetSuggestedCategoriesRequestType GetSuggestedCategoriesRequest) {
            // The response element name GetSuggestedCategoriesResponse must match what the server
            // sends, or deserialization fails inside Invoke.
            object[] results = this.Invoke("GetSuggestedCategories", new object[] {
                        GetSuggestedCategoriesRequest});
            // Returns the single response object from slot 0.
            return ((GetSuggestedCategoriesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetSuggestedCategoriesAsync(GetSuggestedCategoriesRequestType GetSuggestedCategoriesRequest) {
            // One-argument form for callers that need no correlation.
            this.GetSuggestedCategoriesAsync(GetSuggestedCategoriesRequest, null);
        }
        
        /// <remarks/>
        public void GetSuggestedCategoriesAsync(GetSuggestedCategoriesRequestType GetSuggestedCategoriesRequest, object userState) {
            if ((this.GetSuggestedCategoriesOperationCompleted == null)) {
                this.GetSuggestedCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSuggestedCategoriesOperationCompleted);
            }
            // Completion goes through the field set just above, so the field must not be null when
            // InvokeAsync runs; the preceding check ensures that.
            this.InvokeAsync("GetSuggestedCategories", new object[] {
                        GetSuggestedCategoriesRequest}, this.GetSuggestedCategoriesOperationCompleted, userState);
        }
        
        private void OnGetSuggestedCategoriesOperationCompleted(object arg) {
            if ((this.GetSuggestedCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed in the order the typed
                // arguments' constructor expects.
                this.GetSuggestedCategoriesCompleted(this, new GetSuggestedCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTaxTableResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetTaxTableResponseType GetTaxTable([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetTaxTableRequestType GetTaxTableRequest) {
            // The header value current at call time is sent. Callers sharing one client across
            // threads share that header as well.
            object[] results = this.Invoke("GetTaxTable", new object[] {
                        GetTaxTableRequest});
            // Casting here gives callers the concrete GetTaxTableResponseType rather than an
            // object.
            return ((GetTaxTableResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxTableAsync(GetTaxTableRequestType GetTaxTableRequest) {
            // With a null state, calling this twice before either call finishes leaves the two
            // completions indistinguishable.
            this.GetTaxTableAsync(GetTaxTableRequest, null);
        }
        
        /// <remarks/>
        public void GetTaxTableAsync(GetTaxTableRequestType GetTaxTableRequest, object userState) {
            if ((this.GetTaxTableOperationCompleted == null)) {
                this.GetTaxTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxTableOperationCompleted);
            }
            // For example, GetTaxTableAsync(first, 7) and GetTaxTableAsync(second, 8) report
            // e.UserState 7 and 8 respectively.
            this.InvokeAsync("GetTaxTable", new object[] {
                        GetTaxTableRequest}, this.GetTaxTableOperationCompleted, userState);
        }
        
        private void OnGetTaxTableOperationCompleted(object arg) {
            if ((this.GetTaxTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event fires only when at least one handler is attached, as checked just
                // above.
                this.GetTaxTableCompleted(this, new GetTaxTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTokenStatusResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetTokenStatusResponseType GetTokenStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetTokenStatusRequestType GetTokenStatusRequest) {
            // A blocking call on a UI thread freezes it for the whole exchange; the Async
            // overloads avoid that.
            object[] results = this.Invoke("GetTokenStatus", new object[] {
                        GetTokenStatusRequest});
            // The response object arrives in slot 0 of the returned array.
            return ((GetTokenStatusResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetTokenStatusAsync(GetTokenStatusRequestType GetTokenStatusRequest) {
            // Forwards with a null user state.
            this.GetTokenStatusAsync(GetTokenStatusRequest, null);
        }
        
        /// <remarks/>
        public void GetTokenStatusAsync(GetTokenStatusRequestType GetTokenStatusRequest, object userState) {
            if ((this.GetTokenStatusOperationCompleted == null)) {
                this.GetTokenStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTokenStatusOperationCompleted);
            }
            // The method name string selects the GetTokenStatus metadata, including its InOut
            // RequesterCredentials header.
            this.InvokeAsync("GetTokenStatus", new object[] {
                        GetTokenStatusRequest}, this.GetTokenStatusOperationCompleted, userState);
        }
        
        private void OnGetTokenStatusOperationCompleted(object arg) {
            if ((this.GetTokenStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true only when the call was cancelled through the base class using
                // its user state.
                this.GetTokenStatusCompleted(this, new GetTokenStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetUserResponseType GetUser([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetUserRequestType GetUserRequest) {
            // The request parameter's XmlElement attribute puts the body element in the eBay
            // base-components namespace; the element name comes from the parameter name.
            object[] results = this.Invoke("GetUser", new object[] {
                        GetUserRequest});
            // Returns the deserialized GetUserResponseType from the first slot.
            return ((GetUserResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserAsync(GetUserRequestType GetUserRequest) {
            // Uses the overload below with no correlation value.
            this.GetUserAsync(GetUserRequest, null);
        }
        
        /// <remarks/>
        public void GetUserAsync(GetUserRequestType GetUserRequest, object userState) {
            if ((this.GetUserOperationCompleted == null)) {
                this.GetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOperationCompleted);
            }
            // Returns before any network work completes; the response is delivered only through
            // GetUserCompleted.
            this.InvokeAsync("GetUser", new object[] {
                        GetUserRequest}, this.GetUserOperationCompleted, userState);
        }
        
        private void OnGetUserOperationCompleted(object arg) {
            if ((this.GetUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the raw results array wrapped in the typed arguments, with the
                // response at index 0.
                this.GetUserCompleted(this, new GetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserContactDetailsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetUserContactDetailsResponseType GetUserContactDetails([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetUserContactDetailsRequestType GetUserContactDetailsRequest) {
            // Header and method attributes appear in swapped order here; the request path is the
            // same as for the other operations.
            object[] results = this.Invoke("GetUserContactDetails", new object[] {
                        GetUserContactDetailsRequest});
            // The cast matches the GetUserContactDetailsResponse element declared in the return
            // attribute.
            return ((GetUserContactDetailsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserContactDetailsAsync(GetUserContactDetailsRequestType GetUserContactDetailsRequest) {
            // Starts the call with a null user state.
            this.GetUserContactDetailsAsync(GetUserContactDetailsRequest, null);
        }
        
        /// <remarks/>
        public void GetUserContactDetailsAsync(GetUserContactDetailsRequestType GetUserContactDetailsRequest, object userState) {
            if ((this.GetUserContactDetailsOperationCompleted == null)) {
                // Per-operation field, so contact-detail completions go only to
                // GetUserContactDetailsCompleted.
                this.GetUserContactDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserContactDetailsOperationCompleted);
            }
            // The request object is passed as the sole element of the argument array.
            this.InvokeAsync("GetUserContactDetails", new object[] {
                        GetUserContactDetailsRequest}, this.GetUserContactDetailsOperationCompleted, userState);
        }
        
        private void OnGetUserContactDetailsOperationCompleted(object arg) {
            if ((this.GetUserContactDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments are raised with this client as sender.
                this.GetUserContactDetailsCompleted(this, new GetUserContactDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserDisputesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetUserDisputesResponseType GetUserDisputes([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetUserDisputesRequestType GetUserDisputesRequest) {
            // Like the other blocking calls, this holds the thread until a reply, fault or
            // timeout.
            object[] results = this.Invoke("GetUserDisputes", new object[] {
                        GetUserDisputesRequest});
            // Hands back the disputes response from slot 0 without further processing.
            return ((GetUserDisputesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserDisputesAsync(GetUserDisputesRequestType GetUserDisputesRequest) {
            // Forwards to the two-argument overload with null state.
            this.GetUserDisputesAsync(GetUserDisputesRequest, null);
        }
        
        /// <remarks/>
        public void GetUserDisputesAsync(GetUserDisputesRequestType GetUserDisputesRequest, object userState) {
            if ((this.GetUserDisputesOperationCompleted == null)) {
                // Built on first use and reused by every later GetUserDisputes async call on this
                // client.
                this.GetUserDisputesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDisputesOperationCompleted);
            }
            // Errors and cancellation for this call are reported only through the completion
            // event, not thrown here.
            this.InvokeAsync("GetUserDisputes", new object[] {
                        GetUserDisputesRequest}, this.GetUserDisputesOperationCompleted, userState);
        }
        
        private void OnGetUserDisputesOperationCompleted(object arg) {
            if ((this.GetUserDisputesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetUserDisputesCompleted once the base class posts the finished call,
                // carrying the outcome and the caller's state.
                this.GetUserDisputesCompleted(this, new GetUserDisputesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
