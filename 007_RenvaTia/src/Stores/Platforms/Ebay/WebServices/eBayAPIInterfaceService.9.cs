/*
 * Blocking and event-based client calls for a run of eBay SOAP operations, from GetBidderList's
 * completion callback through GetHighBidders, all on one SoapHttpClientProtocol subclass. Each
 * operation has a blocking method that hands the request object to Invoke under the operation's
 * name and casts the first result back to its response type. A pair of Async starters goes with
 * it, the one-argument form forwarding to the userState form, which caches a SendOrPostCallback in
 * a field and passes it to InvokeAsync. That callback, a private On…OperationCompleted method,
 * repackages the framework's InvokeCompletedEventArgs into an operation-specific Completed event.
 * Every call sends the RequesterCredentials member as a SOAP header and takes it back from the
 * reply, so that header is state shared by every operation on an instance.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for GetBidderList calls started with InvokeAsync. It gets the
        /// outcome boxed as object and re-raises it as the typed GetBidderListCompleted event, with
        /// this client as sender.
        /// </summary>
        private void OnGetBidderListOperationCompleted(object arg) {
            // With no subscriber the finished call's response, or its error, is dropped here.
            // Nothing is rethrown to the code that started the call.
            if ((this.GetBidderListCompleted != null)) {
                // InvokeAsync reports completion with an InvokeCompletedEventArgs, which is what
                // makes this cast hold. Any other argument would make it throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A handler tells
                // failed or cancelled calls apart by Error and Cancelled, and matches a completion
                // to its start by the userState it supplied.
                this.GetBidderListCompleted(this, new GetBidderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoriesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategoriesResponseType GetCategories([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategoriesRequestType GetCategoriesRequest) {
            // Invoke looks up this method's SOAP attributes by the name string, so the string must
            // stay equal to the C# method name. It writes the request as the bare body element in
            // the eBLBaseComponents namespace, adds the RequesterCredentials header, posts to the
            // client's Url and blocks until the reply is read. A SOAP fault surfaces here as a
            // thrown SoapException.
            object[] results = this.Invoke("GetCategories", new object[] {
                        GetCategoriesRequest});
            // The method has one return value and no out or ref parameters, so the results array
            // has one element. Index 0 holds the deserialized GetCategoriesResponse element.
            return ((GetCategoriesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoriesAsync(GetCategoriesRequestType GetCategoriesRequest) {
            // Passing null leaves UserState null in the Completed event. Several GetCategories
            // requests started this way cannot be told apart by their handlers.
            this.GetCategoriesAsync(GetCategoriesRequest, null);
        }
        
        /// <remarks/>
        public void GetCategoriesAsync(GetCategoriesRequestType GetCategoriesRequest, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse one
            // SendOrPostCallback instead of allocating a new one.
            if ((this.GetCategoriesOperationCompleted == null)) {
                // The callback is bound to this instance, so completions are raised by the same
                // client object whose Async method started the call.
                this.GetCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriesOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context captured when the call started, so in a UI application the Completed event
            // runs on the UI thread.
            this.InvokeAsync("GetCategories", new object[] {
                        GetCategoriesRequest}, this.GetCategoriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetCategories call to GetCategoriesCompleted. It is only reached
        /// through the cached delegate set up in GetCategoriesAsync.
        /// </summary>
        private void OnGetCategoriesOperationCompleted(object arg) {
            if ((this.GetCategoriesCompleted != null)) {
                // The same cast rule holds here: the argument is the InvokeCompletedEventArgs the
                // framework built when the call finished.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On failure Error is set and Results carries no usable response, so handlers
                // should check Error before reading the result.
                this.GetCategoriesCompleted(this, new GetCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategory2CSResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategory2CSResponseType GetCategory2CS([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategory2CSRequestType GetCategory2CSRequest) {
            // SOAPAction is sent empty by the attribute above, so the operation is named only by
            // the body element, which comes from the request type and its namespace.
            object[] results = this.Invoke("GetCategory2CS", new object[] {
                        GetCategory2CSRequest});
            // Under the Bare parameter style the response body is the GetCategory2CSResponse
            // element itself, with no wrapper. It deserializes straight into the object at index
            // 0.
            return ((GetCategory2CSResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategory2CSAsync(GetCategory2CSRequestType GetCategory2CSRequest) {
            // This overload only supplies a null userState; both overloads end in the same
            // InvokeAsync path.
            this.GetCategory2CSAsync(GetCategory2CSRequest, null);
        }
        
        /// <remarks/>
        public void GetCategory2CSAsync(GetCategory2CSRequestType GetCategory2CSRequest, object userState) {
            // The null check means the callback field is set once per client instance. After that
            // every GetCategory2CS call shares the same delegate.
            if ((this.GetCategory2CSOperationCompleted == null)) {
                this.GetCategory2CSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategory2CSOperationCompleted);
            }
            // The request object is captured in the parameter array. If the caller changes it
            // before the background send serializes it, those changes may be included.
            this.InvokeAsync("GetCategory2CS", new object[] {
                        GetCategory2CSRequest}, this.GetCategory2CSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetCategory2CS call to GetCategory2CSCompleted. Subscribers added
        /// after the call started still receive it, because the event is read only at completion
        /// time.
        /// </summary>
        private void OnGetCategory2CSOperationCompleted(object arg) {
            if ((this.GetCategory2CSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with this call's
                // userState.
                this.GetCategory2CSCompleted(this, new GetCategory2CSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoryFeaturesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategoryFeaturesResponseType GetCategoryFeatures([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategoryFeaturesRequestType GetCategoryFeaturesRequest) {
            // Because the header's direction is InOut, the RequesterCredentials member is written
            // into the request envelope and then replaced from the reply header. A credentials
            // object set before the call may therefore not be the same object afterwards.
            object[] results = this.Invoke("GetCategoryFeatures", new object[] {
                        GetCategoryFeaturesRequest});
            // The cast assumes the deserializer produced a GetCategoryFeaturesResponseType. The
            // return XmlElement attribute ties that type to the response element name.
            return ((GetCategoryFeaturesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoryFeaturesAsync(GetCategoryFeaturesRequestType GetCategoryFeaturesRequest) {
            // Fire-and-forget form. The result is delivered only through
            // GetCategoryFeaturesCompleted, so a caller must subscribe before starting the call.
            this.GetCategoryFeaturesAsync(GetCategoryFeaturesRequest, null);
        }
        
        /// <remarks/>
        public void GetCategoryFeaturesAsync(GetCategoryFeaturesRequestType GetCategoryFeaturesRequest, object userState) {
            // Building the delegate lazily keeps construction cheap for clients that never use the
            // asynchronous path of this operation.
            if ((this.GetCategoryFeaturesOperationCompleted == null)) {
                this.GetCategoryFeaturesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryFeaturesOperationCompleted);
            }
            // Any exception from sending or reading the reply is captured into the completion
            // arguments instead of being thrown to this caller.
            this.InvokeAsync("GetCategoryFeatures", new object[] {
                        GetCategoryFeaturesRequest}, this.GetCategoryFeaturesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetCategoryFeatures call to GetCategoryFeaturesCompleted.
        /// </summary>
        private void OnGetCategoryFeaturesOperationCompleted(object arg) {
            if ((this.GetCategoryFeaturesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new typed args object is built for each completion, so handlers do not share
                // one instance across calls.
                this.GetCategoryFeaturesCompleted(this, new GetCategoryFeaturesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoryMappingsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategoryMappingsResponseType GetCategoryMappings([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategoryMappingsRequestType GetCategoryMappingsRequest) {
            // Literal use serializes the request by its XML schema shape, without SOAP encoding
            // type attributes, under the eBLBaseComponents namespace named on the parameter.
            object[] results = this.Invoke("GetCategoryMappings", new object[] {
                        GetCategoryMappingsRequest});
            // Index 0 is the only slot, because the request is the single parameter and the
            // response the single return element.
            return ((GetCategoryMappingsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoryMappingsAsync(GetCategoryMappingsRequestType GetCategoryMappingsRequest) {
            // Delegates to the userState overload with null, so both overloads share the same
            // callback caching and dispatch.
            this.GetCategoryMappingsAsync(GetCategoryMappingsRequest, null);
        }
        
        /// <remarks/>
        public void GetCategoryMappingsAsync(GetCategoryMappingsRequestType GetCategoryMappingsRequest, object userState) {
            // Each operation keeps its own callback field. A GetCategoryMappings completion can
            // never be routed to another operation's event.
            if ((this.GetCategoryMappingsOperationCompleted == null)) {
                this.GetCategoryMappingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryMappingsOperationCompleted);
            }
            // The operation name must match the blocking method's name, because InvokeAsync
            // resolves the SOAP metadata from that method.
            this.InvokeAsync("GetCategoryMappings", new object[] {
                        GetCategoryMappingsRequest}, this.GetCategoryMappingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetCategoryMappings call to GetCategoryMappingsCompleted.
        /// </summary>
        private void OnGetCategoryMappingsOperationCompleted(object arg) {
            if ((this.GetCategoryMappingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this client, which lets one handler serve several client
                // instances.
                this.GetCategoryMappingsCompleted(this, new GetCategoryMappingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategorySpecificsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCategorySpecificsResponseType GetCategorySpecifics([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCategorySpecificsRequestType GetCategorySpecificsRequest) {
            // The blocking call holds the calling thread for the whole HTTP round trip. It is
            // bounded by the client's Timeout setting, after which a WebException is thrown.
            object[] results = this.Invoke("GetCategorySpecifics", new object[] {
                        GetCategorySpecificsRequest});
            // Returns the deserialized GetCategorySpecificsResponse element found at index 0 of
            // the one-element results array.
            return ((GetCategorySpecificsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategorySpecificsAsync(GetCategorySpecificsRequestType GetCategorySpecificsRequest) {
            // A null userState keeps the completion anonymous. Use the two-argument overload to
            // correlate responses or cancel a specific call.
            this.GetCategorySpecificsAsync(GetCategorySpecificsRequest, null);
        }
        
        /// <remarks/>
        public void GetCategorySpecificsAsync(GetCategorySpecificsRequestType GetCategorySpecificsRequest, object userState) {
            // The field is tested here and not in the callback, so it is ready before InvokeAsync
            // can complete.
            if ((this.GetCategorySpecificsOperationCompleted == null)) {
                this.GetCategorySpecificsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategorySpecificsOperationCompleted);
            }
            // The request travels as the only element of the parameter array, matching the single
            // bare parameter of GetCategorySpecifics.
            this.InvokeAsync("GetCategorySpecifics", new object[] {
                        GetCategorySpecificsRequest}, this.GetCategorySpecificsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetCategorySpecifics call to GetCategorySpecificsCompleted.
        /// </summary>
        private void OnGetCategorySpecificsOperationCompleted(object arg) {
            if ((this.GetCategorySpecificsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed back exactly as given to GetCategorySpecificsAsync. Null
                // when the one-argument overload was used.
                this.GetCategorySpecificsCompleted(this, new GetCategorySpecificsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetChallengeTokenResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetChallengeTokenResponseType GetChallengeToken([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetChallengeTokenRequestType GetChallengeTokenRequest) {
            // Like every operation here, GetChallengeToken sends and then overwrites the
            // RequesterCredentials header through the InOut direction.
            object[] results = this.Invoke("GetChallengeToken", new object[] {
                        GetChallengeTokenRequest});
            // Casting index 0 gives the typed GetChallengeTokenResponse object.
            return ((GetChallengeTokenResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetChallengeTokenAsync(GetChallengeTokenRequestType GetChallengeTokenRequest) {
            // Forwards with null userState to the overload that does the work.
            this.GetChallengeTokenAsync(GetChallengeTokenRequest, null);
        }
        
        /// <remarks/>
        public void GetChallengeTokenAsync(GetChallengeTokenRequestType GetChallengeTokenRequest, object userState) {
            // The callback is created once and reused for every later GetChallengeToken
            // asynchronous call on this client.
            if ((this.GetChallengeTokenOperationCompleted == null)) {
                this.GetChallengeTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChallengeTokenOperationCompleted);
            }
            // Returns before any network activity finishes. The outcome arrives only through the
            // cached callback.
            this.InvokeAsync("GetChallengeToken", new object[] {
                        GetChallengeTokenRequest}, this.GetChallengeTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetChallengeToken call to GetChallengeTokenCompleted.
        /// </summary>
        private void OnGetChallengeTokenOperationCompleted(object arg) {
            if ((this.GetChallengeTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through as the framework set them.
                this.GetChallengeTokenCompleted(this, new GetChallengeTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCharitiesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCharitiesResponseType GetCharities([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCharitiesRequestType GetCharitiesRequest) {
            // Invoke reads the RequesterCredentials member as it stands at call time. Changes made
            // later affect only later calls.
            object[] results = this.Invoke("GetCharities", new object[] {
                        GetCharitiesRequest});
            // The single element at index 0 is cast to GetCharitiesResponseType.
            return ((GetCharitiesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetCharitiesAsync(GetCharitiesRequestType GetCharitiesRequest) {
            // Convenience overload with no correlation token.
            this.GetCharitiesAsync(GetCharitiesRequest, null);
        }
        
        /// <remarks/>
        public void GetCharitiesAsync(GetCharitiesRequestType GetCharitiesRequest, object userState) {
            // Lazy creation of the shared completion delegate for GetCharities.
            if ((this.GetCharitiesOperationCompleted == null)) {
                this.GetCharitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCharitiesOperationCompleted);
            }
            // The completion is posted back through the synchronization context captured when this
            // call started.
            this.InvokeAsync("GetCharities", new object[] {
                        GetCharitiesRequest}, this.GetCharitiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetCharities call to GetCharitiesCompleted.
        /// </summary>
        private void OnGetCharitiesOperationCompleted(object arg) {
            if ((this.GetCharitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers must check Error first, since a failed call still raises this event.
                this.GetCharitiesCompleted(this, new GetCharitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClientAlertsAuthTokenResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetClientAlertsAuthTokenResponseType GetClientAlertsAuthToken([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetClientAlertsAuthTokenRequestType GetClientAlertsAuthTokenRequest) {
            // The request element name comes from the parameter's XmlElement attribute, with the
            // eBLBaseComponents namespace.
            object[] results = this.Invoke("GetClientAlertsAuthToken", new object[] {
                        GetClientAlertsAuthTokenRequest});
            // Index 0 holds the GetClientAlertsAuthTokenResponse element, deserialized into its
            // response type.
            return ((GetClientAlertsAuthTokenResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientAlertsAuthTokenAsync(GetClientAlertsAuthTokenRequestType GetClientAlertsAuthTokenRequest) {
            // Null userState: completions of concurrent calls cannot be told apart.
            this.GetClientAlertsAuthTokenAsync(GetClientAlertsAuthTokenRequest, null);
        }
        
        /// <remarks/>
        public void GetClientAlertsAuthTokenAsync(GetClientAlertsAuthTokenRequestType GetClientAlertsAuthTokenRequest, object userState) {
            // The callback field for this operation is filled on the first asynchronous call and
            // kept for the life of the client.
            if ((this.GetClientAlertsAuthTokenOperationCompleted == null)) {
                this.GetClientAlertsAuthTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientAlertsAuthTokenOperationCompleted);
            }
            // Sent with the same header, Url and SOAP settings as the blocking
            // GetClientAlertsAuthToken method.
            this.InvokeAsync("GetClientAlertsAuthToken", new object[] {
                        GetClientAlertsAuthTokenRequest}, this.GetClientAlertsAuthTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetClientAlertsAuthToken call to GetClientAlertsAuthTokenCompleted.
        /// </summary>
        private void OnGetClientAlertsAuthTokenOperationCompleted(object arg) {
            if ((this.GetClientAlertsAuthTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object wraps the framework's results array.
                this.GetClientAlertsAuthTokenCompleted(this, new GetClientAlertsAuthTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetContextualKeywordsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetContextualKeywordsResponseType GetContextualKeywords([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetContextualKeywordsRequestType GetContextualKeywordsRequest) {
            // Blocking call; a SOAP fault from the server is raised to the caller as
            // SoapException.
            object[] results = this.Invoke("GetContextualKeywords", new object[] {
                        GetContextualKeywordsRequest});
            // Returns the object at index 0 of the one-element results array, cast to
            // GetContextualKeywordsResponseType.
            return ((GetContextualKeywordsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetContextualKeywordsAsync(GetContextualKeywordsRequestType GetContextualKeywordsRequest) {
            // Forwards to the two-argument overload with a null userState.
            this.GetContextualKeywordsAsync(GetContextualKeywordsRequest, null);
        }
        
        /// <remarks/>
        public void GetContextualKeywordsAsync(GetContextualKeywordsRequestType GetContextualKeywordsRequest, object userState) {
            // Cached once so repeated asynchronous calls share one delegate.
            if ((this.GetContextualKeywordsOperationCompleted == null)) {
                this.GetContextualKeywordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetContextualKeywordsOperationCompleted);
            }
            // Returns at once. Results come back through GetContextualKeywordsCompleted.
            this.InvokeAsync("GetContextualKeywords", new object[] {
                        GetContextualKeywordsRequest}, this.GetContextualKeywordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetContextualKeywords call to GetContextualKeywordsCompleted.
        /// </summary>
        private void OnGetContextualKeywordsOperationCompleted(object arg) {
            if ((this.GetContextualKeywordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each field of the completion is copied from the framework's args without change.
                this.GetContextualKeywordsCompleted(this, new GetContextualKeywordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCrossPromotionsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetCrossPromotionsResponseType GetCrossPromotions([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetCrossPromotionsRequestType GetCrossPromotionsRequest) {
            // The body carries the bare GetCrossPromotionsRequest element, and SOAPAction is
            // empty.
            object[] results = this.Invoke("GetCrossPromotions", new object[] {
                        GetCrossPromotionsRequest});
            // Index 0 is the lone return slot.
            return ((GetCrossPromotionsResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetCrossPromotionsAsync(GetCrossPromotionsRequestType GetCrossPromotionsRequest) {
            // Null userState overload.
            this.GetCrossPromotionsAsync(GetCrossPromotionsRequest, null);
        }
        
        /// <remarks/>
        public void GetCrossPromotionsAsync(GetCrossPromotionsRequestType GetCrossPromotionsRequest, object userState) {
            // The delegate is created on the first asynchronous call only.
            if ((this.GetCrossPromotionsOperationCompleted == null)) {
                this.GetCrossPromotionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCrossPromotionsOperationCompleted);
            }
            // Exceptions are delivered in the completion arguments, not thrown here.
            this.InvokeAsync("GetCrossPromotions", new object[] {
                        GetCrossPromotionsRequest}, this.GetCrossPromotionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetCrossPromotions call to GetCrossPromotionsCompleted.
        /// </summary>
        private void OnGetCrossPromotionsOperationCompleted(object arg) {
            if ((this.GetCrossPromotionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers see the same Results, Error, Cancelled and UserState the framework
                // produced.
                this.GetCrossPromotionsCompleted(this, new GetCrossPromotionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDescriptionTemplatesResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetDescriptionTemplatesResponseType GetDescriptionTemplates([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetDescriptionTemplatesRequestType GetDescriptionTemplatesRequest) {
            // Synchronous GetDescriptionTemplates round trip through Invoke.
            object[] results = this.Invoke("GetDescriptionTemplates", new object[] {
                        GetDescriptionTemplatesRequest});
            // The cast relies on the return element mapping declared in the attributes above.
            return ((GetDescriptionTemplatesResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetDescriptionTemplatesAsync(GetDescriptionTemplatesRequestType GetDescriptionTemplatesRequest) {
            this.GetDescriptionTemplatesAsync(GetDescriptionTemplatesRequest, null);
        }
        
        /// <remarks/>
        public void GetDescriptionTemplatesAsync(GetDescriptionTemplatesRequestType GetDescriptionTemplatesRequest, object userState) {
            // Lazy, per-instance cache of the completion delegate.
            if ((this.GetDescriptionTemplatesOperationCompleted == null)) {
                this.GetDescriptionTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDescriptionTemplatesOperationCompleted);
            }
            // The request is posted in the background; completion reuses the cached delegate.
            this.InvokeAsync("GetDescriptionTemplates", new object[] {
                        GetDescriptionTemplatesRequest}, this.GetDescriptionTemplatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetDescriptionTemplates call to GetDescriptionTemplatesCompleted.
        /// </summary>
        private void OnGetDescriptionTemplatesOperationCompleted(object arg) {
            if ((this.GetDescriptionTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDescriptionTemplatesCompleted(this, new GetDescriptionTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDisputeResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetDisputeResponseType GetDispute([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetDisputeRequestType GetDisputeRequest) {
            // Same Invoke path as the other operations, keyed by the name string "GetDispute".
            object[] results = this.Invoke("GetDispute", new object[] {
                        GetDisputeRequest});
            // One result, read from index 0.
            return ((GetDisputeResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetDisputeAsync(GetDisputeRequestType GetDisputeRequest) {
            this.GetDisputeAsync(GetDisputeRequest, null);
        }
        
        /// <remarks/>
        public void GetDisputeAsync(GetDisputeRequestType GetDisputeRequest, object userState) {
            // Lazy creation of the callback for GetDispute.
            if ((this.GetDisputeOperationCompleted == null)) {
                this.GetDisputeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisputeOperationCompleted);
            }
            // Returns at once; GetDisputeCompleted reports the outcome.
            this.InvokeAsync("GetDispute", new object[] {
                        GetDisputeRequest}, this.GetDisputeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetDispute call to GetDisputeCompleted when a subscriber exists.
        /// </summary>
        private void OnGetDisputeOperationCompleted(object arg) {
            if ((this.GetDisputeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDisputeCompleted(this, new GetDisputeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFeedbackResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetFeedbackResponseType GetFeedback([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetFeedbackRequestType GetFeedbackRequest) {
            // Blocking GetFeedback call; the credentials header is refreshed from the reply.
            object[] results = this.Invoke("GetFeedback", new object[] {
                        GetFeedbackRequest});
            // Index 0 holds the GetFeedbackResponse object.
            return ((GetFeedbackResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetFeedbackAsync(GetFeedbackRequestType GetFeedbackRequest) {
            this.GetFeedbackAsync(GetFeedbackRequest, null);
        }
        
        /// <remarks/>
        public void GetFeedbackAsync(GetFeedbackRequestType GetFeedbackRequest, object userState) {
            // Cached delegate, created once per client.
            if ((this.GetFeedbackOperationCompleted == null)) {
                this.GetFeedbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFeedbackOperationCompleted);
            }
            // GetFeedbackCompleted is raised on the captured context once the call finishes.
            this.InvokeAsync("GetFeedback", new object[] {
                        GetFeedbackRequest}, this.GetFeedbackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished GetFeedback call to GetFeedbackCompleted.
        /// </summary>
        private void OnGetFeedbackOperationCompleted(object arg) {
            if ((this.GetFeedbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFeedbackCompleted(this, new GetFeedbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHighBiddersResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public GetHighBiddersResponseType GetHighBidders([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] GetHighBiddersRequestType GetHighBiddersRequest) {
            // Blocking GetHighBidders call through Invoke, with the same header and binding
            // settings as the operations above.
            object[] results = this.Invoke("GetHighBidders", new object[] {
                        GetHighBiddersRequest});
            // The single result at index 0, cast to GetHighBiddersResponseType.
            return ((GetHighBiddersResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetHighBiddersAsync(GetHighBiddersRequestType GetHighBiddersRequest) {
            // Forwards with a null userState.
            this.GetHighBiddersAsync(GetHighBiddersRequest, null);
        }
        
        /// <remarks/>
        public void GetHighBiddersAsync(GetHighBiddersRequestType GetHighBiddersRequest, object userState) {
            // The callback field is filled on the first asynchronous GetHighBidders call.
            if ((this.GetHighBiddersOperationCompleted == null)) {
                this.GetHighBiddersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHighBiddersOperationCompleted);
            }
            // Passes the cached callback to InvokeAsync and returns before the call completes.
            this.InvokeAsync("GetHighBidders", new object[] {
                        GetHighBiddersRequest}, this.GetHighBiddersOperationCompleted, userState);
        }
    }
}
