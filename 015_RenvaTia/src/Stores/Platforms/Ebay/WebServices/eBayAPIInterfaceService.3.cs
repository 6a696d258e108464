/*
 * Wraps eBay SOAP operations as proxy methods on a SoapHttpClientProtocol subclass, with each
 * operation offered in up to three forms. The synchronous method passes its one request object to
 * Invoke under the operation name. Invoke serializes the request, sends it with the
 * RequesterCredentials header, and returns the deserialized response element as results[0]. The
 * asynchronous pair passes the same array to InvokeAsync, along with a SendOrPostCallback stored
 * in a per-operation field and created on first use. When the call ends, the matching
 * On...OperationCompleted handler turns the base InvokeCompletedEventArgs into a typed args object
 * and raises that operation's Completed event.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using system = System;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class eBayAPIInterfaceService : system.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when InvokeAsync finishes an ExtendSiteHostedPictures call. Because the callback is
        /// registered through InvokeAsync, arg is the InvokeCompletedEventArgs built by the
        /// protocol base, so the cast below holds.
        /// </summary>
        private void OnExtendSiteHostedPicturesOperationCompleted(object arg) {
            // If nobody has subscribed, the outcome is dropped here, including any Error. Nothing
            // is thrown, so a failed call with no listener goes unnoticed.
            if ((this.ExtendSiteHostedPicturesCompleted != null)) {
                // The base args carry Results, Error, Cancelled and UserState. Results holds a
                // usable response only when Error is null and Cancelled is false.
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so a handler shared by several proxies can tell
                // which one finished. The userState given to the async call comes back unchanged
                // here.
                this.ExtendSiteHostedPicturesCompleted(this, new ExtendSiteHostedPicturesCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchTokenResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public FetchTokenResponseType FetchToken([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] FetchTokenRequestType FetchTokenRequest) {
            // Invoke blocks the calling thread until the reply arrives or the Timeout set on the
            // proxy runs out. A SOAP fault surfaces as a SoapException and a transport failure as
            // a WebException, never as a return value.
            object[] results = this.Invoke("FetchToken", new object[] {
                        FetchTokenRequest});
            // Bare parameter style makes the whole FetchTokenResponse element the return value.
            // The method has no out parameters, so results has one entry and index 0 is the
            // response.
            return ((FetchTokenResponseType)(results[0]));
        }

        /// <remarks />
        public void FetchTokenAsync(FetchTokenRequestType FetchTokenRequest) {
            // Passes null as userState. Completion handlers then cannot tell this call from other
            // null-state calls by its state, and CancelAsync cannot single it out.
            this.FetchTokenAsync(FetchTokenRequest, null);
        }

        /// <remarks />
        public void FetchTokenAsync(FetchTokenRequestType FetchTokenRequest, object userState) {
            // The delegate is built on the first async FetchToken call and reused by every later
            // one. It is never cleared, so the field stays set for the proxy's lifetime.
            if ((this.FetchTokenOperationCompleted == null)) {
                // Binding the callback to this instance's handler means completion always raises
                // the event on the proxy that started the call.
                this.FetchTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchTokenOperationCompleted);
            }
            // Returns at once while the request runs in the background. InvokeAsync captures the
            // caller's synchronization context, so the callback is posted back to it, for example
            // to the UI thread in a desktop app.
            this.InvokeAsync("FetchToken", new object[] {
                        FetchTokenRequest}, this.FetchTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into FetchTokenCompletedEventArgs, so subscribers
        /// receive FetchToken's own result type rather than an object array.
        /// </summary>
        private void OnFetchTokenOperationCompleted(object arg) {
            // The null check avoids a NullReferenceException when no handler is attached. In that
            // case the finished call leaves no trace.
            if ((this.FetchTokenCompleted != null)) {
                // This cast relies on the callback having been registered through InvokeAsync.
                // Calling this handler with any other argument type would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four base values are passed on unchanged. An error or cancellation therefore
                // reaches subscribers through the typed args instead of being thrown here.
                this.FetchTokenCompleted(this, new FetchTokenCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAccountResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetAccountResponseType GetAccount([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetAccountRequestType GetAccountRequest) {
            // The string "GetAccount" must match the method name the SOAP attributes describe.
            // Invoke uses it to find this method's serialization and header settings, so renaming
            // one without the other breaks the call.
            object[] results = this.Invoke("GetAccount", new object[] {
                        GetAccountRequest});
            // The one response element is cast to GetAccountResponseType. If the reply
            // deserialized to a different type, this cast would throw InvalidCastException.
            return ((GetAccountResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetAccountAsync(GetAccountRequestType GetAccountRequest) {
            // Forwards with a null state, the same as calling the two-argument overload directly
            // with null.
            this.GetAccountAsync(GetAccountRequest, null);
        }
        
        /// <remarks />
        public void GetAccountAsync(GetAccountRequestType GetAccountRequest, object userState) {
            // Only the first async GetAccount call allocates the callback. Later calls take the
            // stored delegate, so repeated requests add no allocations here.
            if ((this.GetAccountOperationCompleted == null)) {
                // The delegate points at OnGetAccountOperationCompleted, which is what links this
                // async call to the GetAccountCompleted event.
                this.GetAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountOperationCompleted);
            }
            // Sends the same one-element argument array as the synchronous GetAccount. The
            // difference is that the reply is delivered to the stored callback rather than
            // returned.
            this.InvokeAsync("GetAccount", new object[] {
                        GetAccountRequest}, this.GetAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once for each async GetAccount request when it succeeds, fails or is cancelled.
        /// </summary>
        private void OnGetAccountOperationCompleted(object arg) {
            // Handlers attached after the call started still receive this completion, because the
            // event is read only now, at finish time.
            if ((this.GetAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetAccountCompletedEventArgs wraps the same Results array. Its response is the
                // first element, matching what the synchronous GetAccount returns.
                this.GetAccountCompleted(this, new GetAccountCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAdFormatLeadsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetAdFormatLeadsResponseType GetAdFormatLeads([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetAdFormatLeadsRequestType GetAdFormatLeadsRequest) {
            // The RequesterCredentials header is sent with the request. Because its direction is
            // InOut, any header the service returns replaces the value held on the proxy.
            object[] results = this.Invoke("GetAdFormatLeads", new object[] {
                        GetAdFormatLeadsRequest});
            // The single returned element is the GetAdFormatLeads response. With Bare style there
            // is no wrapper element to unpack.
            return ((GetAdFormatLeadsResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetAdFormatLeadsAsync(GetAdFormatLeadsRequestType GetAdFormatLeadsRequest) {
            // Starts GetAdFormatLeads with no user state. This suits callers that run one such
            // request at a time.
            this.GetAdFormatLeadsAsync(GetAdFormatLeadsRequest, null);
        }
        
        /// <remarks />
        public void GetAdFormatLeadsAsync(GetAdFormatLeadsRequestType GetAdFormatLeadsRequest, object userState) {
            // The field is shared by all GetAdFormatLeads calls on this proxy, whichever overload
            // starts them.
            if ((this.GetAdFormatLeadsOperationCompleted == null)) {
                this.GetAdFormatLeadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdFormatLeadsOperationCompleted);
            }
            // A distinct non-null userState per outstanding call lets CancelAsync target a single
            // request and lets handlers match replies to requests.
            this.InvokeAsync("GetAdFormatLeads", new object[] {
                        GetAdFormatLeadsRequest}, this.GetAdFormatLeadsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges InvokeAsync's untyped completion to the typed GetAdFormatLeadsCompleted event.
        /// </summary>
        private void OnGetAdFormatLeadsOperationCompleted(object arg) {
            if ((this.GetAdFormatLeadsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before reading the result. Those
                // two values are copied straight from the base args.
                this.GetAdFormatLeadsCompleted(this, new GetAdFormatLeadsCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAllBiddersResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetAllBiddersResponseType GetAllBidders([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetAllBiddersRequestType GetAllBiddersRequest) {
            // The operation name is also the key that the asynchronous variant passes to
            // InvokeAsync. Both paths therefore share one serialization mapping for GetAllBidders.
            object[] results = this.Invoke("GetAllBidders", new object[] {
                        GetAllBiddersRequest});
            // Returns GetAllBiddersResponseType taken from the first and only slot of the results
            // array.
            return ((GetAllBiddersResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetAllBiddersAsync(GetAllBiddersRequestType GetAllBiddersRequest) {
            // Null userState: a later CancelAsync(null) is the only way to address this call by
            // state.
            this.GetAllBiddersAsync(GetAllBiddersRequest, null);
        }
        
        /// <remarks />
        public void GetAllBiddersAsync(GetAllBiddersRequestType GetAllBiddersRequest, object userState) {
            // This lazy check relies on the field starting as null. After the first call, this
            // branch is skipped for the proxy's lifetime.
            if ((this.GetAllBiddersOperationCompleted == null)) {
                this.GetAllBiddersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBiddersOperationCompleted);
            }
            // The request object goes into the argument array by reference. Changing it before
            // serialization runs could change what is sent.
            this.InvokeAsync("GetAllBidders", new object[] {
                        GetAllBiddersRequest}, this.GetAllBiddersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context that was captured when GetAllBiddersAsync was called, not on the
        /// network thread.
        /// </summary>
        private void OnGetAllBiddersOperationCompleted(object arg) {
            if ((this.GetAllBiddersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised synchronously. A handler that throws here lets the exception
                // escape to whatever dispatched the callback.
                this.GetAllBiddersCompleted(this, new GetAllBiddersCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetApiAccessRulesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetApiAccessRulesResponseType GetApiAccessRules([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetApiAccessRulesRequestType GetApiAccessRulesRequest) {
            // For GetApiAccessRules, the request and response element names come from the
            // XmlElement attributes on the parameter and return value, both in the
            // eBLBaseComponents namespace.
            object[] results = this.Invoke("GetApiAccessRules", new object[] {
                        GetApiAccessRulesRequest});
            // The cast assumes the XML serializer mapped the reply to
            // GetApiAccessRulesResponseType, as the return attribute declares.
            return ((GetApiAccessRulesResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetApiAccessRulesAsync(GetApiAccessRulesRequestType GetApiAccessRulesRequest) {
            // Convenience overload that supplies a null state.
            this.GetApiAccessRulesAsync(GetApiAccessRulesRequest, null);
        }
        
        /// <remarks />
        public void GetApiAccessRulesAsync(GetApiAccessRulesRequestType GetApiAccessRulesRequest, object userState) {
            // Same lazy initialization as the other operations. Each operation has its own
            // callback field, so completions never cross between operations.
            if ((this.GetApiAccessRulesOperationCompleted == null)) {
                this.GetApiAccessRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApiAccessRulesOperationCompleted);
            }
            // Queues GetApiAccessRules without blocking. Errors are reported through the
            // completion event, not thrown from this method.
            this.InvokeAsync("GetApiAccessRules", new object[] {
                        GetApiAccessRulesRequest}, this.GetApiAccessRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the base completion for GetApiAccessRules.
        /// </summary>
        private void OnGetApiAccessRulesOperationCompleted(object arg) {
            if ((this.GetApiAccessRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take Results unchanged; they neither copy nor inspect it.
                this.GetApiAccessRulesCompleted(this, new GetApiAccessRulesCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBestOffersResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetBestOffersResponseType GetBestOffers([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetBestOffersRequestType GetBestOffersRequest) {
            // Synchronous GetBestOffers. The calling thread waits for the whole SOAP round trip.
            object[] results = this.Invoke("GetBestOffers", new object[] {
                        GetBestOffersRequest});
            // Only one value comes back, because Bare style with a single return element yields a
            // one-item array.
            return ((GetBestOffersResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetBestOffersAsync(GetBestOffersRequestType GetBestOffersRequest) {
            // Forwards to the stateful overload with null.
            this.GetBestOffersAsync(GetBestOffersRequest, null);
        }
        
        /// <remarks />
        public void GetBestOffersAsync(GetBestOffersRequestType GetBestOffersRequest, object userState) {
            // The first GetBestOffersAsync call creates the delegate, and later ones reuse it.
            if ((this.GetBestOffersOperationCompleted == null)) {
                this.GetBestOffersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBestOffersOperationCompleted);
            }
            // Completion will come through OnGetBestOffersOperationCompleted below, carrying the
            // same userState.
            this.InvokeAsync("GetBestOffers", new object[] {
                        GetBestOffersRequest}, this.GetBestOffersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached for success, fault and cancellation alike. The args tell which case occurred.
        /// </summary>
        private void OnGetBestOffersOperationCompleted(object arg) {
            if ((this.GetBestOffersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is passed as sender so handlers can reach its header and settings
                // after the call.
                this.GetBestOffersCompleted(this, new GetBestOffersCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetBidderListResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetBidderListResponseType GetBidderList([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetBidderListRequestType GetBidderListRequest) {
            // Sends GetBidderListRequest under the operation name "GetBidderList". The header
            // member named by the attribute is read when the message is built.
            object[] results = this.Invoke("GetBidderList", new object[] {
                        GetBidderListRequest});
            // The response is cast from results[0]. Since Bare style allows only one element, no
            // other index is filled.
            return ((GetBidderListResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetBidderListAsync(GetBidderListRequestType GetBidderListRequest) {
            // Uses a null userState.
            this.GetBidderListAsync(GetBidderListRequest, null);
        }
        
        /// <remarks />
        public void GetBidderListAsync(GetBidderListRequestType GetBidderListRequest, object userState) {
            // The callback is built once and then reused for every GetBidderList async call on
            // this proxy.
            if ((this.GetBidderListOperationCompleted == null)) {
                this.GetBidderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBidderListOperationCompleted);
            }
            // Returns immediately. The result reaches GetBidderListCompleted subscribers later.
            this.InvokeAsync("GetBidderList", new object[] {
                        GetBidderListRequest}, this.GetBidderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the completion for GetBidderList.
        /// </summary>
        private void OnGetBidderListOperationCompleted(object arg) {
            if ((this.GetBidderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged, so the typed args mirror
                // the base ones apart from the result type.
                this.GetBidderListCompleted(this, new GetBidderListCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoriesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategoriesResponseType GetCategories([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategoriesRequestType GetCategoriesRequest) {
            // GetCategories blocks until the response has been fully read and deserialized, so a
            // large reply holds the caller for the whole transfer.
            object[] results = this.Invoke("GetCategories", new object[] {
                        GetCategoriesRequest});
            // Returns the deserialized GetCategoriesResponseType from the one result slot.
            return ((GetCategoriesResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetCategoriesAsync(GetCategoriesRequestType GetCategoriesRequest) {
            // Null-state form of GetCategoriesAsync.
            this.GetCategoriesAsync(GetCategoriesRequest, null);
        }
        
        /// <remarks />
        public void GetCategoriesAsync(GetCategoriesRequestType GetCategoriesRequest, object userState) {
            // Lazily creates the GetCategories callback on first use.
            if ((this.GetCategoriesOperationCompleted == null)) {
                this.GetCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriesOperationCompleted);
            }
            // Uses the same argument layout as the synchronous call: a one-element array holding
            // the request.
            this.InvokeAsync("GetCategories", new object[] {
                        GetCategoriesRequest}, this.GetCategoriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished GetCategories call into the typed event.
        /// </summary>
        private void OnGetCategoriesOperationCompleted(object arg) {
            if ((this.GetCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive GetCategoriesCompletedEventArgs built from the four base
                // values.
                this.GetCategoriesCompleted(this, new GetCategoriesCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoryFeaturesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategoryFeaturesResponseType GetCategoryFeatures([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategoryFeaturesRequestType GetCategoryFeaturesRequest) {
            // Sends GetCategoryFeatures with the credentials header attached. The InOut direction
            // also lets the response header update the proxy's member.
            object[] results = this.Invoke("GetCategoryFeatures", new object[] {
                        GetCategoryFeaturesRequest});
            // Casts the single response element to GetCategoryFeaturesResponseType.
            return ((GetCategoryFeaturesResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetCategoryFeaturesAsync(GetCategoryFeaturesRequestType GetCategoryFeaturesRequest) {
            // Delegates to the overload that takes a state, passing null.
            this.GetCategoryFeaturesAsync(GetCategoryFeaturesRequest, null);
        }
        
        /// <remarks />
        public void GetCategoryFeaturesAsync(GetCategoryFeaturesRequestType GetCategoryFeaturesRequest, object userState) {
            // The callback field starts null, so only the first call builds it.
            if ((this.GetCategoryFeaturesOperationCompleted == null)) {
                this.GetCategoryFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryFeaturesOperationCompleted);
            }
            // Starts the background request. Its outcome reaches subscribers only if
            // GetCategoryFeaturesCompleted has a handler by finish time.
            this.InvokeAsync("GetCategoryFeatures", new object[] {
                        GetCategoryFeaturesRequest}, this.GetCategoryFeaturesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetCategoryFeatures.
        /// </summary>
        private void OnGetCategoryFeaturesOperationCompleted(object arg) {
            if ((this.GetCategoryFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender.
                this.GetCategoryFeaturesCompleted(this, new GetCategoryFeaturesCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoryMappingsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategoryMappingsResponseType GetCategoryMappings([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategoryMappingsRequestType GetCategoryMappingsRequest) {
            // Synchronous GetCategoryMappings. The operation string must stay in step with the
            // method the attributes decorate.
            object[] results = this.Invoke("GetCategoryMappings", new object[] {
                        GetCategoryMappingsRequest});
            // The first and only element of results is the GetCategoryMappings response.
            return ((GetCategoryMappingsResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetCategoryMappingsAsync(GetCategoryMappingsRequestType GetCategoryMappingsRequest) {
            // Starts GetCategoryMappings with null state.
            this.GetCategoryMappingsAsync(GetCategoryMappingsRequest, null);
        }
        
        /// <remarks />
        public void GetCategoryMappingsAsync(GetCategoryMappingsRequestType GetCategoryMappingsRequest, object userState) {
            // Each operation has its own callback field, so this one belongs to
            // GetCategoryMappings alone.
            if ((this.GetCategoryMappingsOperationCompleted == null)) {
                this.GetCategoryMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryMappingsOperationCompleted);
            }
            // Pairs the request with the stored callback and the caller's state.
            this.InvokeAsync("GetCategoryMappings", new object[] {
                        GetCategoryMappingsRequest}, this.GetCategoryMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when a GetCategoryMappings async request completes.
        /// </summary>
        private void OnGetCategoryMappingsOperationCompleted(object arg) {
            if ((this.GetCategoryMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results for GetCategoryMappingsCompleted subscribers.
                this.GetCategoryMappingsCompleted(this, new GetCategoryMappingsCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategorySpecificsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategorySpecificsResponseType GetCategorySpecifics([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategorySpecificsRequestType GetCategorySpecificsRequest) {
            // Blocking GetCategorySpecifics call. Faults are raised as exceptions here, not
            // returned.
            object[] results = this.Invoke("GetCategorySpecifics", new object[] {
                        GetCategorySpecificsRequest});
            // The cast gives the typed response from the one-element result array.
            return ((GetCategorySpecificsResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetCategorySpecificsAsync(GetCategorySpecificsRequestType GetCategorySpecificsRequest) {
            // Null-state overload.
            this.GetCategorySpecificsAsync(GetCategorySpecificsRequest, null);
        }
        
        /// <remarks />
        public void GetCategorySpecificsAsync(GetCategorySpecificsRequestType GetCategorySpecificsRequest, object userState) {
            // Builds the callback on the first GetCategorySpecificsAsync call.
            if ((this.GetCategorySpecificsOperationCompleted == null)) {
                this.GetCategorySpecificsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategorySpecificsOperationCompleted);
            }
            // Non-blocking send. The result is posted back through the captured context.
            this.InvokeAsync("GetCategorySpecifics", new object[] {
                        GetCategorySpecificsRequest}, this.GetCategorySpecificsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for GetCategorySpecifics.
        /// </summary>
        private void OnGetCategorySpecificsOperationCompleted(object arg) {
            if ((this.GetCategorySpecificsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes every base value on to the typed args without checking them.
                this.GetCategorySpecificsCompleted(this, new GetCategorySpecificsCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetChallengeTokenResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetChallengeTokenResponseType GetChallengeToken([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetChallengeTokenRequestType GetChallengeTokenRequest) {
            // Sends GetChallengeTokenRequest and waits for the reply, along with the credentials
            // header exchange.
            object[] results = this.Invoke("GetChallengeToken", new object[] {
                        GetChallengeTokenRequest});
            // Returns the GetChallengeToken response held in results[0].
            return ((GetChallengeTokenResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetChallengeTokenAsync(GetChallengeTokenRequestType GetChallengeTokenRequest) {
            // Forwards with null as the state.
            this.GetChallengeTokenAsync(GetChallengeTokenRequest, null);
        }
        
        /// <remarks />
        public void GetChallengeTokenAsync(GetChallengeTokenRequestType GetChallengeTokenRequest, object userState) {
            // Lazily creates and caches the GetChallengeToken callback.
            if ((this.GetChallengeTokenOperationCompleted == null)) {
                this.GetChallengeTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChallengeTokenOperationCompleted);
            }
            // Queues the call. Use a unique non-null state if several may be outstanding at once
            // and must be told apart.
            this.InvokeAsync("GetChallengeToken", new object[] {
                        GetChallengeTokenRequest}, this.GetChallengeTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge for GetChallengeToken.
        /// </summary>
        private void OnGetChallengeTokenOperationCompleted(object arg) {
            if ((this.GetChallengeTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetChallengeTokenCompletedEventArgs and raises the event on this proxy.
                this.GetChallengeTokenCompleted(this, new GetChallengeTokenCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCharitiesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCharitiesResponseType GetCharities([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCharitiesRequestType GetCharitiesRequest) {
            // Synchronous GetCharities. Like the others, it takes one request object and returns
            // one response.
            object[] results = this.Invoke("GetCharities", new object[] {
                        GetCharitiesRequest});
            // Casts the single result element to GetCharitiesResponseType.
            return ((GetCharitiesResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetCharitiesAsync(GetCharitiesRequestType GetCharitiesRequest) {
            // Null-state async start for GetCharities.
            this.GetCharitiesAsync(GetCharitiesRequest, null);
        }
        
        /// <remarks />
        public void GetCharitiesAsync(GetCharitiesRequestType GetCharitiesRequest, object userState) {
            // Reuses the cached callback after the first call.
            if ((this.GetCharitiesOperationCompleted == null)) {
                this.GetCharitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCharitiesOperationCompleted);
            }
            // Hands the request to the protocol base for background execution.
            this.InvokeAsync("GetCharities", new object[] {
                        GetCharitiesRequest}, this.GetCharitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports a finished GetCharities call.
        /// </summary>
        private void OnGetCharitiesOperationCompleted(object arg) {
            if ((this.GetCharitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the typed args, and the error, if any, arrives in them unthrown.
                this.GetCharitiesCompleted(this, new GetCharitiesCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClientAlertsAuthTokenResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetClientAlertsAuthTokenResponseType GetClientAlertsAuthToken([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetClientAlertsAuthTokenRequestType GetClientAlertsAuthTokenRequest) {
            // Blocking GetClientAlertsAuthToken call with the RequesterCredentials header sent and
            // refreshed from the reply.
            object[] results = this.Invoke("GetClientAlertsAuthToken", new object[] {
                        GetClientAlertsAuthTokenRequest});
            // Returns the one deserialized response element.
            return ((GetClientAlertsAuthTokenResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetClientAlertsAuthTokenAsync(GetClientAlertsAuthTokenRequestType GetClientAlertsAuthTokenRequest) {
            // Supplies null for the user state.
            this.GetClientAlertsAuthTokenAsync(GetClientAlertsAuthTokenRequest, null);
        }
        
        /// <remarks />
        public void GetClientAlertsAuthTokenAsync(GetClientAlertsAuthTokenRequestType GetClientAlertsAuthTokenRequest, object userState) {
            // First use creates the callback, and later uses share it.
            if ((this.GetClientAlertsAuthTokenOperationCompleted == null)) {
                this.GetClientAlertsAuthTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientAlertsAuthTokenOperationCompleted);
            }
            // Starts GetClientAlertsAuthToken in the background.
            this.InvokeAsync("GetClientAlertsAuthToken", new object[] {
                        GetClientAlertsAuthTokenRequest}, this.GetClientAlertsAuthTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetClientAlertsAuthToken.
        /// </summary>
        private void OnGetClientAlertsAuthTokenOperationCompleted(object arg) {
            if ((this.GetClientAlertsAuthTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the forwarded base values.
                this.GetClientAlertsAuthTokenCompleted(this, new GetClientAlertsAuthTokenCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContextualKeywordsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetContextualKeywordsResponseType GetContextualKeywords([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetContextualKeywordsRequestType GetContextualKeywordsRequest) {
            // Synchronous GetContextualKeywords request through Invoke.
            object[] results = this.Invoke("GetContextualKeywords", new object[] {
                        GetContextualKeywordsRequest});
            // The response is the only entry in results.
            return ((GetContextualKeywordsResponseType)(results[0]));
        }
        
        /// <remarks />
        public void GetContextualKeywordsAsync(GetContextualKeywordsRequestType GetContextualKeywordsRequest) {
            // Null-state forwarding overload.
            this.GetContextualKeywordsAsync(GetContextualKeywordsRequest, null);
        }
        
        /// <remarks />
        public void GetContextualKeywordsAsync(GetContextualKeywordsRequestType GetContextualKeywordsRequest, object userState) {
            // Lazily stores the GetContextualKeywords callback.
            if ((this.GetContextualKeywordsOperationCompleted == null)) {
                this.GetContextualKeywordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContextualKeywordsOperationCompleted);
            }
            // Returns at once, and completion arrives later on the captured context.
            this.InvokeAsync("GetContextualKeywords", new object[] {
                        GetContextualKeywordsRequest}, this.GetContextualKeywordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the base completion for GetContextualKeywords.
        /// </summary>
        private void OnGetContextualKeywordsOperationCompleted(object arg) {
            if ((this.GetContextualKeywordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs auto = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the result, error, cancel flag and state unchanged.
                this.GetContextualKeywordsCompleted(this, new GetContextualKeywordsCompletedEventArgs(auto.Results, auto.Error, auto.Cancelled, auto.UserState));
            }
        }
        
        /// <remarks />
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDescriptionTemplatesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetDescriptionTemplatesResponseType GetDescriptionTemplates([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetDescriptionTemplatesRequestType GetDescriptionTemplatesRequest) {
            // Synchronous GetDescriptionTemplates through the same Invoke path as the other
            // operations. The request and response element names come from the parameter and
            // return attributes.
            object[] results = this.Invoke("GetDescriptionTemplates", new object[] {
                        GetDescriptionTemplatesRequest});
            // Bare style makes results hold just the GetDescriptionTemplates response at index 0.
            return ((GetDescriptionTemplatesResponseType)(results[0]));
        }
    }
}
#pragma warning restore 1591
