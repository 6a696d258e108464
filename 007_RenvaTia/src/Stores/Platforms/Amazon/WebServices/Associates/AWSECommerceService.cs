/*
 * Wraps a remote SOAP service in a client built on the WSE 3 SoapClient base class, and offers
 * each remote operation in three calling styles. The blocking method sends the request object
 * under a literal operation name, waits for the reply envelope, and reads its body as the matching
 * response type in the namespace from the class-level SoapService attribute. The Begin/End pair
 * splits that same exchange around a caller-supplied callback. The XAsync method caches a private
 * completion delegate in a field, and the matching OnXOperationCompleted method ends the call,
 * captures any exception and raises the XCompleted event with the caller's user state. The only
 * per-instance state is these cached delegates and the event subscriptions; the endpoint is fixed
 * by the parameterless constructor, and the XmlInclude attributes make the listed array types
 * known to the XML serializer.
 */
namespace RenvaTia.Stores.Platforms.Amazon.WebServices.Associates {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionItem[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BrowseNode[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Property[]))]
    [Microsoft.Web.Services3.Messaging.SoapServiceAttribute("http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public class AWSECommerceService : Microsoft.Web.Services3.Messaging.SoapClient {
        
        /// <summary>
        /// Completion delegate for HelpAsync; it stays null until the first HelpAsync call creates
        /// it, and that one delegate is then reused for every later Help request on this instance.
        /// </summary>
        private System.AsyncCallback HelpAsyncCallback;
        
        /// <summary>
        /// Cached delegate that routes ItemSearchAsync completions to
        /// OnItemSearchOperationCompleted; created lazily on first use.
        /// </summary>
        private System.AsyncCallback ItemSearchAsyncCallback;
        
        /// <summary>
        /// Cached delegate for ItemLookupAsync completions, built once on the first asynchronous
        /// ItemLookup and reused afterwards.
        /// </summary>
        private System.AsyncCallback ItemLookupAsyncCallback;
        
        /// <summary>
        /// Cached delegate for BrowseNodeLookupAsync; null until that method first runs.
        /// </summary>
        private System.AsyncCallback BrowseNodeLookupAsyncCallback;
        
        /// <summary>
        /// Lazily created delegate that sends ListSearchAsync completions to
        /// OnListSearchOperationCompleted.
        /// </summary>
        private System.AsyncCallback ListSearchAsyncCallback;
        
        /// <summary>
        /// Cached completion delegate for ListLookupAsync, shared by all ListLookup requests
        /// started through the event-based path.
        /// </summary>
        private System.AsyncCallback ListLookupAsyncCallback;
        
        /// <summary>
        /// Lazily built delegate for CustomerContentSearchAsync completions.
        /// </summary>
        private System.AsyncCallback CustomerContentSearchAsyncCallback;
        
        /// <summary>
        /// Lazily built delegate for CustomerContentLookupAsync completions.
        /// </summary>
        private System.AsyncCallback CustomerContentLookupAsyncCallback;
        
        /// <summary>
        /// Cached delegate that routes SimilarityLookupAsync completions to their handler method;
        /// created on first use.
        /// </summary>
        private System.AsyncCallback SimilarityLookupAsyncCallback;
        
        /// <summary>
        /// Cached delegate for SellerLookupAsync; null until the first SellerLookupAsync call.
        /// </summary>
        private System.AsyncCallback SellerLookupAsyncCallback;
        
        /// <summary>
        /// Completion delegate for CartGetAsync, created once and reused.
        /// </summary>
        private System.AsyncCallback CartGetAsyncCallback;
        
        /// <summary>
        /// Completion delegate for CartAddAsync, created once and reused.
        /// </summary>
        private System.AsyncCallback CartAddAsyncCallback;
        
        /// <summary>
        /// Completion delegate for CartCreateAsync, created once and reused.
        /// </summary>
        private System.AsyncCallback CartCreateAsyncCallback;
        
        /// <summary>
        /// Completion delegate for CartModifyAsync, created once and reused.
        /// </summary>
        private System.AsyncCallback CartModifyAsyncCallback;
        
        /// <summary>
        /// Completion delegate for CartClearAsync, created once and reused.
        /// </summary>
        private System.AsyncCallback CartClearAsyncCallback;
        
        /// <summary>
        /// Cached delegate for TransactionLookupAsync completions; only the event-based path sets
        /// or reads it.
        /// </summary>
        private System.AsyncCallback TransactionLookupAsyncCallback;
        
        /// <summary>
        /// Cached delegate for SellerListingSearchAsync completions; only the event-based path sets
        /// or reads it.
        /// </summary>
        private System.AsyncCallback SellerListingSearchAsyncCallback;
        
        /// <summary>
        /// Cached delegate for SellerListingLookupAsync completions; only the event-based path sets
        /// or reads it.
        /// </summary>
        private System.AsyncCallback SellerListingLookupAsyncCallback;
        
        /// <summary>
        /// Lazily created delegate for TagLookupAsync completions.
        /// </summary>
        private System.AsyncCallback TagLookupAsyncCallback;
        
        /// <summary>
        /// Lazily created delegate for VehicleSearchAsync completions.
        /// </summary>
        private System.AsyncCallback VehicleSearchAsyncCallback;
        
        /// <summary>
        /// Lazily created delegate for VehiclePartSearchAsync completions.
        /// </summary>
        private System.AsyncCallback VehiclePartSearchAsyncCallback;
        
        /// <summary>
        /// Lazily created delegate for VehiclePartLookupAsync completions.
        /// </summary>
        private System.AsyncCallback VehiclePartLookupAsyncCallback;
        
        /// <summary>
        /// Cached delegate for MultiOperationAsync, the last of the operations that follow the same
        /// per-operation pattern.
        /// </summary>
        private System.AsyncCallback MultiOperationAsyncCallback;

        /// <remarks/>
        public AWSECommerceService() : 
                base(new System.Uri("https://webservices.amazon.com/onca/soap?Service=AWSECommerceService")) {
        }

        /// <remarks/>
        public event HelpCompletedEventHandler HelpCompleted;
        
        /// <remarks/>
        public event ItemSearchCompletedEventHandler ItemSearchCompleted;
        
        /// <remarks/>
        public event ItemLookupCompletedEventHandler ItemLookupCompleted;
        
        /// <remarks/>
        public event BrowseNodeLookupCompletedEventHandler BrowseNodeLookupCompleted;

        /// <remarks/>
        public event ListSearchCompletedEventHandler ListSearchCompleted;
        
        /// <remarks/>
        public event ListLookupCompletedEventHandler ListLookupCompleted;
        
        /// <remarks/>
        public event CustomerContentSearchCompletedEventHandler CustomerContentSearchCompleted;
        
        /// <remarks/>
        public event CustomerContentLookupCompletedEventHandler CustomerContentLookupCompleted;
        
        /// <remarks/>
        public event SimilarityLookupCompletedEventHandler SimilarityLookupCompleted;
        
        /// <remarks/>
        public event SellerLookupCompletedEventHandler SellerLookupCompleted;
        
        /// <remarks/>
        public event CartGetCompletedEventHandler CartGetCompleted;
        
        /// <remarks/>
        public event CartAddCompletedEventHandler CartAddCompleted;
        
        /// <remarks/>
        public event CartCreateCompletedEventHandler CartCreateCompleted;
        
        /// <remarks/>
        public event CartModifyCompletedEventHandler CartModifyCompleted;
        
        /// <remarks/>
        public event CartClearCompletedEventHandler CartClearCompleted;
        
        /// <remarks/>
        public event TransactionLookupCompletedEventHandler TransactionLookupCompleted;
        
        /// <remarks/>
        public event SellerListingSearchCompletedEventHandler SellerListingSearchCompleted;
        
        /// <remarks/>
        public event SellerListingLookupCompletedEventHandler SellerListingLookupCompleted;
        
        /// <remarks/>
        public event TagLookupCompletedEventHandler TagLookupCompleted;
        
        /// <remarks/>
        public event VehicleSearchCompletedEventHandler VehicleSearchCompleted;
        
        /// <remarks/>
        public event VehiclePartSearchCompletedEventHandler VehiclePartSearchCompleted;
        
        /// <remarks/>
        public event VehiclePartLookupCompletedEventHandler VehiclePartLookupCompleted;
        
        /// <remarks/>
        public event MultiOperationCompletedEventHandler MultiOperationCompleted;

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/Help")]
        [return: System.Xml.Serialization.XmlElementAttribute("HelpResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public HelpResponse Help(Help Help1) {
            // Blocks the calling thread for the full round trip, and any exception raised while
            // sending or receiving propagates straight to the caller. The literal "Help" names the
            // operation, and the same literal recurs in BeginHelp and HelpAsync, so renaming one
            // means changing all three.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("Help", Help1);
            // Reads the reply body as HelpResponse, using the namespace from the class-level
            // SoapService attribute; that namespace matches the one on the return-value attribute
            // above, so the two strings must change together.
            return ((HelpResponse)(results.GetBodyObject(typeof(HelpResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHelp(Help Help1, System.AsyncCallback callback, object asyncState) {
            // Starts the same exchange without blocking; the caller's callback and state pass
            // through untouched, the cached HelpAsyncCallback is not used, and HelpCompleted is
            // not raised on this path.
            return this.BeginSendRequestResponse("Help", Help1, callback, asyncState);
        }
        
        /// <remarks/>
        public HelpResponse EndHelp(System.IAsyncResult asyncResult) {
            // Waits, if needed, for the exchange started by BeginHelp; the IAsyncResult must come
            // from that Begin call on this same client.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            // The response type is fixed here rather than by the request, so EndHelp has to be
            // paired with BeginHelp and not with the Begin method of another operation.
            return ((HelpResponse)(results.GetBodyObject(typeof(HelpResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void HelpAsync(Help Help1) {
            // Passes a null user state, so the HelpCompleted handler sees a null UserState and
            // cannot tell overlapping calls apart by state.
            this.HelpAsync(Help1, null);
        }

        /// <remarks/>
        public void HelpAsync(Help Help1, object userState) {
            // Creates the delegate only once; later calls reuse the cached instance, which is
            // bound to this client object.
            if ((this.HelpAsyncCallback == null)) {
                this.HelpAsyncCallback = new System.AsyncCallback(this.OnHelpOperationCompleted);
            }
            // Returns nothing to the caller; the result arrives only through HelpCompleted, with
            // userState carried as the AsyncState. Exceptions thrown while starting the request
            // are not caught here and reach the caller of HelpAsync directly.
            this.BeginSendRequestResponse("Help", Help1, this.HelpAsyncCallback, userState);
        }
        
        /// <summary>
        /// Completion handler shared by every HelpAsync call: it finishes the exchange, turns the
        /// outcome into event arguments and raises HelpCompleted once per completed request.
        /// </summary>
        private void OnHelpOperationCompleted(System.IAsyncResult asyncResult) {
            // With no subscriber attached, the method returns without ending the exchange or
            // reading the reply; the IsCompleted check lets the handler run only for an operation
            // that has finished.
            if (((this.HelpCompleted != null) && asyncResult.IsCompleted)) {
                // A one-slot array that the event arguments receive; slot 0 holds the HelpResponse
                // on success and stays null when an error is caught.
                object[] results = new object[1];
                System.Exception error = null;
                // Ending and deserializing sit inside the try so that a failure becomes event data
                // instead of an exception thrown on the completion thread.
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((HelpResponse)(envelope.GetBodyObject(typeof(HelpResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    // Any exception type is kept, whether it comes from transport, a SOAP fault or
                    // deserialization; results[0] stays null in that case.
                    error = ex;
                }
                // The cancelled flag is passed as false. The user state is taken from AsyncState,
                // so HelpAsync(request, 7) produces arguments carrying 7. The handler runs outside
                // the try, so an exception it throws is not captured into these arguments.
                this.HelpCompleted(this, new HelpCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/ItemSearch")]
        [return: System.Xml.Serialization.XmlElementAttribute("ItemSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ItemSearchResponse ItemSearch(ItemSearch ItemSearch1) {
            // Synchronous ItemSearch: it sends the ItemSearch object as the body under the literal
            // operation name and blocks until the reply envelope returns or an exception is
            // thrown.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("ItemSearch", ItemSearch1);
            // Casts the body read under the service namespace to ItemSearchResponse; whatever the
            // library raises when reading the body propagates to the caller.
            return ((ItemSearchResponse)(results.GetBodyObject(typeof(ItemSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginItemSearch(ItemSearch ItemSearch1, System.AsyncCallback callback, object asyncState) {
            // BeginItemSearch leaves ItemSearchAsyncCallback and ItemSearchCompleted alone;
            // completion is reported only to the callback the caller passes in.
            return this.BeginSendRequestResponse("ItemSearch", ItemSearch1, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemSearchResponse EndItemSearch(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginItemSearch, and blocks if that
            // exchange is still running.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((ItemSearchResponse)(results.GetBodyObject(typeof(ItemSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void ItemSearchAsync(ItemSearch ItemSearch1) {
            // The one-argument form forwards with a null state, so the two overloads behave the
            // same apart from UserState.
            this.ItemSearchAsync(ItemSearch1, null);
        }

        /// <remarks/>
        public void ItemSearchAsync(ItemSearch ItemSearch1, object userState) {
            // The null check makes the first ItemSearchAsync call build the delegate; every later
            // call reuses it.
            if ((this.ItemSearchAsyncCallback == null)) {
                this.ItemSearchAsyncCallback = new System.AsyncCallback(this.OnItemSearchOperationCompleted);
            }
            // Fire-and-forget start; success or failure is delivered through ItemSearchCompleted,
            // not through a return value.
            this.BeginSendRequestResponse("ItemSearch", ItemSearch1, this.ItemSearchAsyncCallback, userState);
        }
        
        private void OnItemSearchOperationCompleted(System.IAsyncResult asyncResult) {
            // The request is left unended when nothing is subscribed to ItemSearchCompleted at
            // completion time.
            if (((this.ItemSearchCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                // Captures failures from ending or deserializing so that they reach the handler as
                // the error argument.
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((ItemSearchResponse)(envelope.GetBodyObject(typeof(ItemSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises ItemSearchCompleted with a one-slot result array, the captured error or
                // null, cancelled false, and the caller's user state.
                this.ItemSearchCompleted(this, new ItemSearchCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/ItemLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("ItemLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ItemLookupResponse ItemLookup(ItemLookup ItemLookup1) {
            // Blocking ItemLookup round trip; the request object becomes the body sent under the
            // literal name "ItemLookup".
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("ItemLookup", ItemLookup1);
            // Deserializes into ItemLookupResponse using the class-level target namespace.
            return ((ItemLookupResponse)(results.GetBodyObject(typeof(ItemLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginItemLookup(ItemLookup ItemLookup1, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start for callers that manage their own callback; ItemLookupCompleted
            // does not fire for requests begun here.
            return this.BeginSendRequestResponse("ItemLookup", ItemLookup1, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemLookupResponse EndItemLookup(System.IAsyncResult asyncResult) {
            // Completes a BeginItemLookup exchange; the handle has to come from that method on
            // this instance.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((ItemLookupResponse)(results.GetBodyObject(typeof(ItemLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void ItemLookupAsync(ItemLookup ItemLookup1) {
            // Delegates with a null user state.
            this.ItemLookupAsync(ItemLookup1, null);
        }

        /// <remarks/>
        public void ItemLookupAsync(ItemLookup ItemLookup1, object userState) {
            // Lazily creates and caches the delegate bound to OnItemLookupOperationCompleted.
            if ((this.ItemLookupAsyncCallback == null)) {
                this.ItemLookupAsyncCallback = new System.AsyncCallback(this.OnItemLookupOperationCompleted);
            }
            // The user state given here comes back as AsyncState in the completion handler and
            // then as UserState in the event arguments.
            this.BeginSendRequestResponse("ItemLookup", ItemLookup1, this.ItemLookupAsyncCallback, userState);
        }
        
        private void OnItemLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Skips all processing when no ItemLookupCompleted handler is attached or the result
            // is not yet complete.
            if (((this.ItemLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    // Slot 0 receives the ItemLookupResponse only when both ending and
                    // deserializing succeed.
                    results[0] = ((ItemLookupResponse)(envelope.GetBodyObject(typeof(ItemLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // The handler is called directly on the thread that ran the completion callback;
                // no marshalling to another thread happens here.
                this.ItemLookupCompleted(this, new ItemLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/BrowseNodeLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("BrowseNodeLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public BrowseNodeLookupResponse BrowseNodeLookup(BrowseNodeLookup BrowseNodeLookup1) {
            // Blocking BrowseNodeLookup call; exceptions propagate to the caller.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("BrowseNodeLookup", BrowseNodeLookup1);
            // The body is read as BrowseNodeLookupResponse in the namespace set on the class
            // attribute.
            return ((BrowseNodeLookupResponse)(results.GetBodyObject(typeof(BrowseNodeLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBrowseNodeLookup(BrowseNodeLookup BrowseNodeLookup1, System.AsyncCallback callback, object asyncState) {
            // Begin form for BrowseNodeLookup; the callback and asyncState are handed to the base
            // class unchanged.
            return this.BeginSendRequestResponse("BrowseNodeLookup", BrowseNodeLookup1, callback, asyncState);
        }
        
        /// <remarks/>
        public BrowseNodeLookupResponse EndBrowseNodeLookup(System.IAsyncResult asyncResult) {
            // Pairs with BeginBrowseNodeLookup; reading the result as another response type would
            // need the matching End method.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((BrowseNodeLookupResponse)(results.GetBodyObject(typeof(BrowseNodeLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void BrowseNodeLookupAsync(BrowseNodeLookup BrowseNodeLookup1) {
            // Forwards with a null user state.
            this.BrowseNodeLookupAsync(BrowseNodeLookup1, null);
        }

        /// <remarks/>
        public void BrowseNodeLookupAsync(BrowseNodeLookup BrowseNodeLookup1, object userState) {
            // The first BrowseNodeLookupAsync call creates the cached delegate; later calls skip
            // this branch.
            if ((this.BrowseNodeLookupAsyncCallback == null)) {
                this.BrowseNodeLookupAsyncCallback = new System.AsyncCallback(this.OnBrowseNodeLookupOperationCompleted);
            }
            // Starts the request; its result arrives only through BrowseNodeLookupCompleted.
            this.BeginSendRequestResponse("BrowseNodeLookup", BrowseNodeLookup1, this.BrowseNodeLookupAsyncCallback, userState);
        }
        
        private void OnBrowseNodeLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Both conditions must hold before the reply is touched: a subscriber exists and the
            // operation reports completion.
            if (((this.BrowseNodeLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((BrowseNodeLookupResponse)(envelope.GetBodyObject(typeof(BrowseNodeLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Builds BrowseNodeLookupCompletedEventArgs from the result array, the error, a
                // false cancelled flag and the original user state, then raises the event.
                this.BrowseNodeLookupCompleted(this, new BrowseNodeLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/ListSearch")]
        [return: System.Xml.Serialization.XmlElementAttribute("ListSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ListSearchResponse ListSearch(ListSearch ListSearch1) {
            // Synchronous ListSearch; the calling thread waits for the reply envelope.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("ListSearch", ListSearch1);
            // Reads the reply body into ListSearchResponse under the service target namespace.
            return ((ListSearchResponse)(results.GetBodyObject(typeof(ListSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginListSearch(ListSearch ListSearch1, System.AsyncCallback callback, object asyncState) {
            // Starts ListSearch with the caller's own callback and state; the event-based
            // machinery is bypassed.
            return this.BeginSendRequestResponse("ListSearch", ListSearch1, callback, asyncState);
        }
        
        /// <remarks/>
        public ListSearchResponse EndListSearch(System.IAsyncResult asyncResult) {
            // Ends a ListSearch begun with BeginListSearch and deserializes it the same way as the
            // blocking form.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((ListSearchResponse)(results.GetBodyObject(typeof(ListSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void ListSearchAsync(ListSearch ListSearch1) {
            // Convenience overload that supplies a null user state.
            this.ListSearchAsync(ListSearch1, null);
        }

        /// <remarks/>
        public void ListSearchAsync(ListSearch ListSearch1, object userState) {
            // The delegate is created on demand and then cached in ListSearchAsyncCallback.
            if ((this.ListSearchAsyncCallback == null)) {
                this.ListSearchAsyncCallback = new System.AsyncCallback(this.OnListSearchOperationCompleted);
            }
            // The IAsyncResult from the base call is discarded; completion is observed only
            // through ListSearchCompleted.
            this.BeginSendRequestResponse("ListSearch", ListSearch1, this.ListSearchAsyncCallback, userState);
        }
        
        private void OnListSearchOperationCompleted(System.IAsyncResult asyncResult) {
            // Without a ListSearchCompleted subscriber, the completion is ignored and the reply is
            // not read.
            if (((this.ListSearchCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    // Ending the exchange here can throw for transport or SOAP faults; the catch
                    // below turns that into the error argument.
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((ListSearchResponse)(envelope.GetBodyObject(typeof(ListSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises ListSearchCompleted; the handler gets results[0] (the response or null),
                // the error, false for cancelled, and the user state.
                this.ListSearchCompleted(this, new ListSearchCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/ListLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("ListLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public ListLookupResponse ListLookup(ListLookup ListLookup1) {
            // Blocking ListLookup round trip under the literal operation name.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("ListLookup", ListLookup1);
            // Casts the deserialized body to ListLookupResponse.
            return ((ListLookupResponse)(results.GetBodyObject(typeof(ListLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginListLookup(ListLookup ListLookup1, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start that reports completion to the caller-supplied callback only.
            return this.BeginSendRequestResponse("ListLookup", ListLookup1, callback, asyncState);
        }
        
        /// <remarks/>
        public ListLookupResponse EndListLookup(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginListLookup.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((ListLookupResponse)(results.GetBodyObject(typeof(ListLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void ListLookupAsync(ListLookup ListLookup1) {
            // Uses a null user state.
            this.ListLookupAsync(ListLookup1, null);
        }

        /// <remarks/>
        public void ListLookupAsync(ListLookup ListLookup1, object userState) {
            // Creates the ListLookup completion delegate on first use only.
            if ((this.ListLookupAsyncCallback == null)) {
                this.ListLookupAsyncCallback = new System.AsyncCallback(this.OnListLookupOperationCompleted);
            }
            // The result is delivered through ListLookupCompleted; errors that occur while
            // starting propagate to this method's caller.
            this.BeginSendRequestResponse("ListLookup", ListLookup1, this.ListLookupAsyncCallback, userState);
        }
        
        private void OnListLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Returns early when no one subscribes to ListLookupCompleted or the operation has not
            // completed.
            if (((this.ListLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    // Finishing the exchange inside the try lets failures become the error
                    // argument.
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((ListLookupResponse)(envelope.GetBodyObject(typeof(ListLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises ListLookupCompleted with the single-slot results, the error, false for
                // cancelled, and the original state.
                this.ListLookupCompleted(this, new ListLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/CustomerContentSearch")]
        [return: System.Xml.Serialization.XmlElementAttribute("CustomerContentSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CustomerContentSearchResponse CustomerContentSearch(CustomerContentSearch CustomerContentSearch1) {
            // Synchronous CustomerContentSearch; the request object is serialized as the message
            // body.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("CustomerContentSearch", CustomerContentSearch1);
            // The reply is read as CustomerContentSearchResponse in the class-level namespace.
            return ((CustomerContentSearchResponse)(results.GetBodyObject(typeof(CustomerContentSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCustomerContentSearch(CustomerContentSearch CustomerContentSearch1, System.AsyncCallback callback, object asyncState) {
            // Begin form; it neither touches CustomerContentSearchAsyncCallback nor raises the
            // event.
            return this.BeginSendRequestResponse("CustomerContentSearch", CustomerContentSearch1, callback, asyncState);
        }

        /// <remarks/>
        public CustomerContentSearchResponse EndCustomerContentSearch(System.IAsyncResult asyncResult) {
            // Ends an exchange from BeginCustomerContentSearch and returns the typed response.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((CustomerContentSearchResponse)(results.GetBodyObject(typeof(CustomerContentSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void CustomerContentSearchAsync(CustomerContentSearch CustomerContentSearch1) {
            // Forwards with a null user state.
            this.CustomerContentSearchAsync(CustomerContentSearch1, null);
        }

        /// <remarks/>
        public void CustomerContentSearchAsync(CustomerContentSearch CustomerContentSearch1, object userState) {
            // Lazily caches the delegate bound to OnCustomerContentSearchOperationCompleted.
            if ((this.CustomerContentSearchAsyncCallback == null)) {
                this.CustomerContentSearchAsyncCallback = new System.AsyncCallback(this.OnCustomerContentSearchOperationCompleted);
            }
            // Starts the request; the outcome reaches CustomerContentSearchCompleted subscribers
            // only.
            this.BeginSendRequestResponse("CustomerContentSearch", CustomerContentSearch1, this.CustomerContentSearchAsyncCallback, userState);
        }
        
        private void OnCustomerContentSearchOperationCompleted(System.IAsyncResult asyncResult) {
            // Proceeds only when a subscriber exists and the result is complete.
            if (((this.CustomerContentSearchCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    // Slot 0 is filled only after ending and deserializing both succeed.
                    results[0] = ((CustomerContentSearchResponse)(envelope.GetBodyObject(typeof(CustomerContentSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises the event with the result array, captured error, false cancelled flag and
                // caller state.
                this.CustomerContentSearchCompleted(this, new CustomerContentSearchCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/CustomerContentLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("CustomerContentLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CustomerContentLookupResponse CustomerContentLookup(CustomerContentLookup CustomerContentLookup1) {
            // Blocking CustomerContentLookup call.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("CustomerContentLookup", CustomerContentLookup1);
            // Deserializes into CustomerContentLookupResponse under the service namespace.
            return ((CustomerContentLookupResponse)(results.GetBodyObject(typeof(CustomerContentLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCustomerContentLookup(CustomerContentLookup CustomerContentLookup1, System.AsyncCallback callback, object asyncState) {
            // Starts CustomerContentLookup without blocking, with the caller's callback and state.
            return this.BeginSendRequestResponse("CustomerContentLookup", CustomerContentLookup1, callback, asyncState);
        }

        /// <remarks/>
        public CustomerContentLookupResponse EndCustomerContentLookup(System.IAsyncResult asyncResult) {
            // Completes a BeginCustomerContentLookup exchange; the handle must come from that
            // Begin method.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((CustomerContentLookupResponse)(results.GetBodyObject(typeof(CustomerContentLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void CustomerContentLookupAsync(CustomerContentLookup CustomerContentLookup1) {
            // Supplies a null user state.
            this.CustomerContentLookupAsync(CustomerContentLookup1, null);
        }

        /// <remarks/>
        public void CustomerContentLookupAsync(CustomerContentLookup CustomerContentLookup1, object userState) {
            // Creates the cached delegate on the first CustomerContentLookupAsync call only.
            if ((this.CustomerContentLookupAsyncCallback == null)) {
                this.CustomerContentLookupAsyncCallback = new System.AsyncCallback(this.OnCustomerContentLookupOperationCompleted);
            }
            // Results come back through CustomerContentLookupCompleted rather than a return value.
            this.BeginSendRequestResponse("CustomerContentLookup", CustomerContentLookup1, this.CustomerContentLookupAsyncCallback, userState);
        }
        
        private void OnCustomerContentLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Without a subscriber, the reply is not read.
            if (((this.CustomerContentLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((CustomerContentLookupResponse)(envelope.GetBodyObject(typeof(CustomerContentLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises CustomerContentLookupCompleted with the response or null, the error,
                // false, and the original user state.
                this.CustomerContentLookupCompleted(this, new CustomerContentLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/SimilarityLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("SimilarityLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SimilarityLookupResponse SimilarityLookup(SimilarityLookup SimilarityLookup1) {
            // Synchronous SimilarityLookup; any failure is thrown to the caller.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("SimilarityLookup", SimilarityLookup1);
            // Reads the body as SimilarityLookupResponse.
            return ((SimilarityLookupResponse)(results.GetBodyObject(typeof(SimilarityLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSimilarityLookup(SimilarityLookup SimilarityLookup1, System.AsyncCallback callback, object asyncState) {
            // Begin form that passes the callback and state straight to the base class.
            return this.BeginSendRequestResponse("SimilarityLookup", SimilarityLookup1, callback, asyncState);
        }

        /// <remarks/>
        public SimilarityLookupResponse EndSimilarityLookup(System.IAsyncResult asyncResult) {
            // Must be paired with BeginSimilarityLookup on the same instance.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((SimilarityLookupResponse)(results.GetBodyObject(typeof(SimilarityLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void SimilarityLookupAsync(SimilarityLookup SimilarityLookup1) {
            // Forwards with null state.
            this.SimilarityLookupAsync(SimilarityLookup1, null);
        }

        /// <remarks/>
        public void SimilarityLookupAsync(SimilarityLookup SimilarityLookup1, object userState) {
            // The completion delegate is built once and cached in SimilarityLookupAsyncCallback.
            if ((this.SimilarityLookupAsyncCallback == null)) {
                this.SimilarityLookupAsyncCallback = new System.AsyncCallback(this.OnSimilarityLookupOperationCompleted);
            }
            // Completion is delivered through SimilarityLookupCompleted.
            this.BeginSendRequestResponse("SimilarityLookup", SimilarityLookup1, this.SimilarityLookupAsyncCallback, userState);
        }
        
        private void OnSimilarityLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // The guard means nothing happens at completion if the event has no subscribers.
            if (((this.SimilarityLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((SimilarityLookupResponse)(envelope.GetBodyObject(typeof(SimilarityLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises SimilarityLookupCompleted with the one-slot array, the error, false, and
                // AsyncState.
                this.SimilarityLookupCompleted(this, new SimilarityLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/SellerLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("SellerLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SellerLookupResponse SellerLookup(SellerLookup SellerLookup1) {
            // Blocking SellerLookup round trip.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("SellerLookup", SellerLookup1);
            // Casts the reply body to SellerLookupResponse under the class-level namespace.
            return ((SellerLookupResponse)(results.GetBodyObject(typeof(SellerLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSellerLookup(SellerLookup SellerLookup1, System.AsyncCallback callback, object asyncState) {
            // Starts SellerLookup with a caller-managed callback; SellerLookupCompleted is not
            // raised for it.
            return this.BeginSendRequestResponse("SellerLookup", SellerLookup1, callback, asyncState);
        }

        /// <remarks/>
        public SellerLookupResponse EndSellerLookup(System.IAsyncResult asyncResult) {
            // Ends a BeginSellerLookup exchange, blocking until it completes.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((SellerLookupResponse)(results.GetBodyObject(typeof(SellerLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void SellerLookupAsync(SellerLookup SellerLookup1) {
            // Null user state overload.
            this.SellerLookupAsync(SellerLookup1, null);
        }

        /// <remarks/>
        public void SellerLookupAsync(SellerLookup SellerLookup1, object userState) {
            // Lazily creates the delegate the first time SellerLookupAsync runs.
            if ((this.SellerLookupAsyncCallback == null)) {
                this.SellerLookupAsyncCallback = new System.AsyncCallback(this.OnSellerLookupOperationCompleted);
            }
            // The user state travels through AsyncState to the event arguments.
            this.BeginSendRequestResponse("SellerLookup", SellerLookup1, this.SellerLookupAsyncCallback, userState);
        }
        
        private void OnSellerLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Returns without reading the reply when there is no subscriber.
            if (((this.SellerLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((SellerLookupResponse)(envelope.GetBodyObject(typeof(SellerLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises SellerLookupCompleted; the cancelled flag is false.
                this.SellerLookupCompleted(this, new SellerLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/CartGet")]
        [return: System.Xml.Serialization.XmlElementAttribute("CartGetResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartGetResponse CartGet(CartGet CartGet1) {
            // Synchronous CartGet under the literal operation name.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("CartGet", CartGet1);
            // Reads the reply as CartGetResponse.
            return ((CartGetResponse)(results.GetBodyObject(typeof(CartGetResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCartGet(CartGet CartGet1, System.AsyncCallback callback, object asyncState) {
            // Begin form for CartGet; the caller gets the IAsyncResult and must pass it to
            // EndCartGet.
            return this.BeginSendRequestResponse("CartGet", CartGet1, callback, asyncState);
        }

        /// <remarks/>
        public CartGetResponse EndCartGet(System.IAsyncResult asyncResult) {
            // Completes a BeginCartGet exchange.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((CartGetResponse)(results.GetBodyObject(typeof(CartGetResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void CartGetAsync(CartGet CartGet1) {
            // Supplies a null user state.
            this.CartGetAsync(CartGet1, null);
        }

        /// <remarks/>
        public void CartGetAsync(CartGet CartGet1, object userState) {
            // Creates the CartGet completion delegate only once.
            if ((this.CartGetAsyncCallback == null)) {
                this.CartGetAsyncCallback = new System.AsyncCallback(this.OnCartGetOperationCompleted);
            }
            // Starts the request; the result arrives through CartGetCompleted.
            this.BeginSendRequestResponse("CartGet", CartGet1, this.CartGetAsyncCallback, userState);
        }
        
        private void OnCartGetOperationCompleted(System.IAsyncResult asyncResult) {
            // Requires a subscriber and a completed result before processing.
            if (((this.CartGetCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartGetResponse)(envelope.GetBodyObject(typeof(CartGetResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises CartGetCompleted with the result array, the error, false, and the user
                // state.
                this.CartGetCompleted(this, new CartGetCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/CartAdd")]
        [return: System.Xml.Serialization.XmlElementAttribute("CartAddResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartAddResponse CartAdd(CartAdd CartAdd1) {
            // Blocking CartAdd call; failures propagate.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("CartAdd", CartAdd1);
            // Deserializes into CartAddResponse under the service namespace.
            return ((CartAddResponse)(results.GetBodyObject(typeof(CartAddResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCartAdd(CartAdd CartAdd1, System.AsyncCallback callback, object asyncState) {
            // Non-blocking CartAdd start with the caller's callback.
            return this.BeginSendRequestResponse("CartAdd", CartAdd1, callback, asyncState);
        }

        /// <remarks/>
        public CartAddResponse EndCartAdd(System.IAsyncResult asyncResult) {
            // Must be given the handle from BeginCartAdd.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((CartAddResponse)(results.GetBodyObject(typeof(CartAddResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void CartAddAsync(CartAdd CartAdd1) {
            // Forwards with null state.
            this.CartAddAsync(CartAdd1, null);
        }

        /// <remarks/>
        public void CartAddAsync(CartAdd CartAdd1, object userState) {
            // Builds the cached delegate on the first CartAddAsync call.
            if ((this.CartAddAsyncCallback == null)) {
                this.CartAddAsyncCallback = new System.AsyncCallback(this.OnCartAddOperationCompleted);
            }
            // Outcome is reported through CartAddCompleted only.
            this.BeginSendRequestResponse("CartAdd", CartAdd1, this.CartAddAsyncCallback, userState);
        }
        
        private void OnCartAddOperationCompleted(System.IAsyncResult asyncResult) {
            // Skips completion work without a subscriber.
            if (((this.CartAddCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartAddResponse)(envelope.GetBodyObject(typeof(CartAddResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises CartAddCompleted with the response or null, the error, false, and the
                // original state.
                this.CartAddCompleted(this, new CartAddCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/CartCreate")]
        [return: System.Xml.Serialization.XmlElementAttribute("CartCreateResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartCreateResponse CartCreate(CartCreate CartCreate1) {
            // Synchronous CartCreate round trip.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("CartCreate", CartCreate1);
            // Casts the body to CartCreateResponse.
            return ((CartCreateResponse)(results.GetBodyObject(typeof(CartCreateResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCartCreate(CartCreate CartCreate1, System.AsyncCallback callback, object asyncState) {
            // Begin form; it bypasses the cached delegate and the CartCreateCompleted event.
            return this.BeginSendRequestResponse("CartCreate", CartCreate1, callback, asyncState);
        }

        /// <remarks/>
        public CartCreateResponse EndCartCreate(System.IAsyncResult asyncResult) {
            // Ends an exchange started by BeginCartCreate.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((CartCreateResponse)(results.GetBodyObject(typeof(CartCreateResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void CartCreateAsync(CartCreate CartCreate1) {
            // Null user state overload.
            this.CartCreateAsync(CartCreate1, null);
        }

        /// <remarks/>
        public void CartCreateAsync(CartCreate CartCreate1, object userState) {
            // Lazily creates the CartCreate completion delegate.
            if ((this.CartCreateAsyncCallback == null)) {
                this.CartCreateAsyncCallback = new System.AsyncCallback(this.OnCartCreateOperationCompleted);
            }
            // Starts the request; the result comes through CartCreateCompleted.
            this.BeginSendRequestResponse("CartCreate", CartCreate1, this.CartCreateAsyncCallback, userState);
        }
        
        private void OnCartCreateOperationCompleted(System.IAsyncResult asyncResult) {
            // Proceeds only with a subscriber and a completed result.
            if (((this.CartCreateCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartCreateResponse)(envelope.GetBodyObject(typeof(CartCreateResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises CartCreateCompleted with the array, the error, false, and the caller's
                // state.
                this.CartCreateCompleted(this, new CartCreateCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/CartModify")]
        [return: System.Xml.Serialization.XmlElementAttribute("CartModifyResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartModifyResponse CartModify(CartModify CartModify1) {
            // Blocking CartModify call.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("CartModify", CartModify1);
            // Reads the reply as CartModifyResponse in the class-level namespace.
            return ((CartModifyResponse)(results.GetBodyObject(typeof(CartModifyResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCartModify(CartModify CartModify1, System.AsyncCallback callback, object asyncState) {
            // Starts CartModify with a caller-supplied callback and state.
            return this.BeginSendRequestResponse("CartModify", CartModify1, callback, asyncState);
        }

        /// <remarks/>
        public CartModifyResponse EndCartModify(System.IAsyncResult asyncResult) {
            // Pairs with BeginCartModify.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((CartModifyResponse)(results.GetBodyObject(typeof(CartModifyResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void CartModifyAsync(CartModify CartModify1) {
            // Forwards with null state.
            this.CartModifyAsync(CartModify1, null);
        }

        /// <remarks/>
        public void CartModifyAsync(CartModify CartModify1, object userState) {
            // Caches the delegate on first use.
            if ((this.CartModifyAsyncCallback == null)) {
                this.CartModifyAsyncCallback = new System.AsyncCallback(this.OnCartModifyOperationCompleted);
            }
            // The result is delivered via CartModifyCompleted.
            this.BeginSendRequestResponse("CartModify", CartModify1, this.CartModifyAsyncCallback, userState);
        }
        
        private void OnCartModifyOperationCompleted(System.IAsyncResult asyncResult) {
            // No subscriber means no processing at completion.
            if (((this.CartModifyCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartModifyResponse)(envelope.GetBodyObject(typeof(CartModifyResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises CartModifyCompleted with the one-slot results, the error, false, and
                // AsyncState.
                this.CartModifyCompleted(this, new CartModifyCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/CartClear")]
        [return: System.Xml.Serialization.XmlElementAttribute("CartClearResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public CartClearResponse CartClear(CartClear CartClear1) {
            // Synchronous CartClear; exceptions reach the caller.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("CartClear", CartClear1);
            // Deserializes into CartClearResponse.
            return ((CartClearResponse)(results.GetBodyObject(typeof(CartClearResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCartClear(CartClear CartClear1, System.AsyncCallback callback, object asyncState) {
            // Begin form for CartClear; the event path is not involved.
            return this.BeginSendRequestResponse("CartClear", CartClear1, callback, asyncState);
        }

        /// <remarks/>
        public CartClearResponse EndCartClear(System.IAsyncResult asyncResult) {
            // Completes a BeginCartClear exchange.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((CartClearResponse)(results.GetBodyObject(typeof(CartClearResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void CartClearAsync(CartClear CartClear1) {
            // Supplies a null user state.
            this.CartClearAsync(CartClear1, null);
        }

        /// <remarks/>
        public void CartClearAsync(CartClear CartClear1, object userState) {
            // Creates the cached delegate once.
            if ((this.CartClearAsyncCallback == null)) {
                this.CartClearAsyncCallback = new System.AsyncCallback(this.OnCartClearOperationCompleted);
            }
            // Outcome via CartClearCompleted only.
            this.BeginSendRequestResponse("CartClear", CartClear1, this.CartClearAsyncCallback, userState);
        }
        
        private void OnCartClearOperationCompleted(System.IAsyncResult asyncResult) {
            // Guard on subscriber and completion.
            if (((this.CartClearCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((CartClearResponse)(envelope.GetBodyObject(typeof(CartClearResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises CartClearCompleted with a false cancelled flag and the caller's state.
                this.CartClearCompleted(this, new CartClearCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/TransactionLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("TransactionLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public TransactionLookupResponse TransactionLookup(TransactionLookup TransactionLookup1) {
            // Blocking TransactionLookup call.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("TransactionLookup", TransactionLookup1);
            // Reads the body as TransactionLookupResponse.
            return ((TransactionLookupResponse)(results.GetBodyObject(typeof(TransactionLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginTransactionLookup(TransactionLookup TransactionLookup1, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start with the caller's callback.
            return this.BeginSendRequestResponse("TransactionLookup", TransactionLookup1, callback, asyncState);
        }

        /// <remarks/>
        public TransactionLookupResponse EndTransactionLookup(System.IAsyncResult asyncResult) {
            // Must be given the handle from BeginTransactionLookup.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((TransactionLookupResponse)(results.GetBodyObject(typeof(TransactionLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void TransactionLookupAsync(TransactionLookup TransactionLookup1) {
            // Forwards with null state.
            this.TransactionLookupAsync(TransactionLookup1, null);
        }

        /// <remarks/>
        public void TransactionLookupAsync(TransactionLookup TransactionLookup1, object userState) {
            // Lazily builds the delegate for TransactionLookup completions.
            if ((this.TransactionLookupAsyncCallback == null)) {
                this.TransactionLookupAsyncCallback = new System.AsyncCallback(this.OnTransactionLookupOperationCompleted);
            }
            // The result arrives through TransactionLookupCompleted.
            this.BeginSendRequestResponse("TransactionLookup", TransactionLookup1, this.TransactionLookupAsyncCallback, userState);
        }
        
        private void OnTransactionLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Returns early without a subscriber.
            if (((this.TransactionLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((TransactionLookupResponse)(envelope.GetBodyObject(typeof(TransactionLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises TransactionLookupCompleted with the response or null, the error, false,
                // and the state.
                this.TransactionLookupCompleted(this, new TransactionLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/SellerListingSearch")]
        [return: System.Xml.Serialization.XmlElementAttribute("SellerListingSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SellerListingSearchResponse SellerListingSearch(SellerListingSearch SellerListingSearch1) {
            // Synchronous SellerListingSearch round trip.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("SellerListingSearch", SellerListingSearch1);
            // Casts the body to SellerListingSearchResponse under the service namespace.
            return ((SellerListingSearchResponse)(results.GetBodyObject(typeof(SellerListingSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSellerListingSearch(SellerListingSearch SellerListingSearch1, System.AsyncCallback callback, object asyncState) {
            // Begin form that hands the callback and state to the base class.
            return this.BeginSendRequestResponse("SellerListingSearch", SellerListingSearch1, callback, asyncState);
        }

        /// <remarks/>
        public SellerListingSearchResponse EndSellerListingSearch(System.IAsyncResult asyncResult) {
            // Ends a BeginSellerListingSearch exchange.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((SellerListingSearchResponse)(results.GetBodyObject(typeof(SellerListingSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void SellerListingSearchAsync(SellerListingSearch SellerListingSearch1) {
            // Null user state overload.
            this.SellerListingSearchAsync(SellerListingSearch1, null);
        }

        /// <remarks/>
        public void SellerListingSearchAsync(SellerListingSearch SellerListingSearch1, object userState) {
            // Creates the cached delegate on the first SellerListingSearchAsync call.
            if ((this.SellerListingSearchAsyncCallback == null)) {
                this.SellerListingSearchAsyncCallback = new System.AsyncCallback(this.OnSellerListingSearchOperationCompleted);
            }
            // The result is delivered through SellerListingSearchCompleted.
            this.BeginSendRequestResponse("SellerListingSearch", SellerListingSearch1, this.SellerListingSearchAsyncCallback, userState);
        }
        
        private void OnSellerListingSearchOperationCompleted(System.IAsyncResult asyncResult) {
            // Requires a subscriber and a completed result.
            if (((this.SellerListingSearchCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((SellerListingSearchResponse)(envelope.GetBodyObject(typeof(SellerListingSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises SellerListingSearchCompleted with the array, the error, false, and
                // AsyncState.
                this.SellerListingSearchCompleted(this, new SellerListingSearchCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/SellerListingLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("SellerListingLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public SellerListingLookupResponse SellerListingLookup(SellerListingLookup SellerListingLookup1) {
            // Blocking SellerListingLookup call.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("SellerListingLookup", SellerListingLookup1);
            // Deserializes into SellerListingLookupResponse.
            return ((SellerListingLookupResponse)(results.GetBodyObject(typeof(SellerListingLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSellerListingLookup(SellerListingLookup SellerListingLookup1, System.AsyncCallback callback, object asyncState) {
            // Starts SellerListingLookup with a caller-managed callback.
            return this.BeginSendRequestResponse("SellerListingLookup", SellerListingLookup1, callback, asyncState);
        }

        /// <remarks/>
        public SellerListingLookupResponse EndSellerListingLookup(System.IAsyncResult asyncResult) {
            // Pairs with BeginSellerListingLookup.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((SellerListingLookupResponse)(results.GetBodyObject(typeof(SellerListingLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void SellerListingLookupAsync(SellerListingLookup SellerListingLookup1) {
            // Forwards with null state.
            this.SellerListingLookupAsync(SellerListingLookup1, null);
        }

        /// <remarks/>
        public void SellerListingLookupAsync(SellerListingLookup SellerListingLookup1, object userState) {
            // Lazily caches the completion delegate.
            if ((this.SellerListingLookupAsyncCallback == null)) {
                this.SellerListingLookupAsyncCallback = new System.AsyncCallback(this.OnSellerListingLookupOperationCompleted);
            }
            // Completion is reported through SellerListingLookupCompleted.
            this.BeginSendRequestResponse("SellerListingLookup", SellerListingLookup1, this.SellerListingLookupAsyncCallback, userState);
        }
        
        private void OnSellerListingLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Skips processing without a subscriber.
            if (((this.SellerListingLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((SellerListingLookupResponse)(envelope.GetBodyObject(typeof(SellerListingLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises SellerListingLookupCompleted with a false cancelled flag.
                this.SellerListingLookupCompleted(this, new SellerListingLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/TagLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("TagLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public TagLookupResponse TagLookup(TagLookup TagLookup1) {
            // Synchronous TagLookup round trip.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("TagLookup", TagLookup1);
            // Reads the reply as TagLookupResponse.
            return ((TagLookupResponse)(results.GetBodyObject(typeof(TagLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginTagLookup(TagLookup TagLookup1, System.AsyncCallback callback, object asyncState) {
            // Begin form; the TagLookupCompleted event does not fire for it.
            return this.BeginSendRequestResponse("TagLookup", TagLookup1, callback, asyncState);
        }

        /// <remarks/>
        public TagLookupResponse EndTagLookup(System.IAsyncResult asyncResult) {
            // Completes a BeginTagLookup exchange.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((TagLookupResponse)(results.GetBodyObject(typeof(TagLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void TagLookupAsync(TagLookup TagLookup1) {
            // Supplies a null user state.
            this.TagLookupAsync(TagLookup1, null);
        }

        /// <remarks/>
        public void TagLookupAsync(TagLookup TagLookup1, object userState) {
            // Builds the cached delegate once.
            if ((this.TagLookupAsyncCallback == null)) {
                this.TagLookupAsyncCallback = new System.AsyncCallback(this.OnTagLookupOperationCompleted);
            }
            // The result comes through TagLookupCompleted.
            this.BeginSendRequestResponse("TagLookup", TagLookup1, this.TagLookupAsyncCallback, userState);
        }
        
        private void OnTagLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Guard on subscriber and completion.
            if (((this.TagLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((TagLookupResponse)(envelope.GetBodyObject(typeof(TagLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises TagLookupCompleted with the array, the error, false, and the caller's
                // state.
                this.TagLookupCompleted(this, new TagLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/VehicleSearch")]
        [return: System.Xml.Serialization.XmlElementAttribute("VehicleSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public VehicleSearchResponse VehicleSearch(VehicleSearch VehicleSearch1) {
            // Blocking VehicleSearch call.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("VehicleSearch", VehicleSearch1);
            // Casts the body to VehicleSearchResponse.
            return ((VehicleSearchResponse)(results.GetBodyObject(typeof(VehicleSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginVehicleSearch(VehicleSearch VehicleSearch1, System.AsyncCallback callback, object asyncState) {
            // Non-blocking VehicleSearch start.
            return this.BeginSendRequestResponse("VehicleSearch", VehicleSearch1, callback, asyncState);
        }

        /// <remarks/>
        public VehicleSearchResponse EndVehicleSearch(System.IAsyncResult asyncResult) {
            // Must be given the handle from BeginVehicleSearch.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((VehicleSearchResponse)(results.GetBodyObject(typeof(VehicleSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void VehicleSearchAsync(VehicleSearch VehicleSearch1) {
            // Forwards with null state.
            this.VehicleSearchAsync(VehicleSearch1, null);
        }

        /// <remarks/>
        public void VehicleSearchAsync(VehicleSearch VehicleSearch1, object userState) {
            // Lazily creates the VehicleSearch completion delegate.
            if ((this.VehicleSearchAsyncCallback == null)) {
                this.VehicleSearchAsyncCallback = new System.AsyncCallback(this.OnVehicleSearchOperationCompleted);
            }
            // The outcome is delivered through VehicleSearchCompleted.
            this.BeginSendRequestResponse("VehicleSearch", VehicleSearch1, this.VehicleSearchAsyncCallback, userState);
        }
        
        private void OnVehicleSearchOperationCompleted(System.IAsyncResult asyncResult) {
            // Without a subscriber, the reply is not read.
            if (((this.VehicleSearchCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((VehicleSearchResponse)(envelope.GetBodyObject(typeof(VehicleSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises VehicleSearchCompleted with the result array, the error, false, and
                // AsyncState.
                this.VehicleSearchCompleted(this, new VehicleSearchCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/VehiclePartSearch")]
        [return: System.Xml.Serialization.XmlElementAttribute("VehiclePartSearchResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public VehiclePartSearchResponse VehiclePartSearch(VehiclePartSearch VehiclePartSearch1) {
            // Synchronous VehiclePartSearch round trip.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("VehiclePartSearch", VehiclePartSearch1);
            // Deserializes into VehiclePartSearchResponse.
            return ((VehiclePartSearchResponse)(results.GetBodyObject(typeof(VehiclePartSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginVehiclePartSearch(VehiclePartSearch VehiclePartSearch1, System.AsyncCallback callback, object asyncState) {
            // Begin form with the caller's callback and state.
            return this.BeginSendRequestResponse("VehiclePartSearch", VehiclePartSearch1, callback, asyncState);
        }

        /// <remarks/>
        public VehiclePartSearchResponse EndVehiclePartSearch(System.IAsyncResult asyncResult) {
            // Ends a BeginVehiclePartSearch exchange.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((VehiclePartSearchResponse)(results.GetBodyObject(typeof(VehiclePartSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void VehiclePartSearchAsync(VehiclePartSearch VehiclePartSearch1) {
            // Null user state overload.
            this.VehiclePartSearchAsync(VehiclePartSearch1, null);
        }

        /// <remarks/>
        public void VehiclePartSearchAsync(VehiclePartSearch VehiclePartSearch1, object userState) {
            // Caches the delegate on first use.
            if ((this.VehiclePartSearchAsyncCallback == null)) {
                this.VehiclePartSearchAsyncCallback = new System.AsyncCallback(this.OnVehiclePartSearchOperationCompleted);
            }
            // The result arrives through VehiclePartSearchCompleted.
            this.BeginSendRequestResponse("VehiclePartSearch", VehiclePartSearch1, this.VehiclePartSearchAsyncCallback, userState);
        }
        
        private void OnVehiclePartSearchOperationCompleted(System.IAsyncResult asyncResult) {
            // Proceeds only with a subscriber and a completed result.
            if (((this.VehiclePartSearchCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((VehiclePartSearchResponse)(envelope.GetBodyObject(typeof(VehiclePartSearchResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises VehiclePartSearchCompleted with a false cancelled flag and the original
                // state.
                this.VehiclePartSearchCompleted(this, new VehiclePartSearchCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
        
        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/VehiclePartLookup")]
        [return: System.Xml.Serialization.XmlElementAttribute("VehiclePartLookupResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public VehiclePartLookupResponse VehiclePartLookup(VehiclePartLookup VehiclePartLookup1) {
            // Blocking VehiclePartLookup call.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("VehiclePartLookup", VehiclePartLookup1);
            // Reads the body as VehiclePartLookupResponse.
            return ((VehiclePartLookupResponse)(results.GetBodyObject(typeof(VehiclePartLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public System.IAsyncResult BeginVehiclePartLookup(VehiclePartLookup VehiclePartLookup1, System.AsyncCallback callback, object asyncState) {
            // Starts VehiclePartLookup without blocking.
            return this.BeginSendRequestResponse("VehiclePartLookup", VehiclePartLookup1, callback, asyncState);
        }

        /// <remarks/>
        public VehiclePartLookupResponse EndVehiclePartLookup(System.IAsyncResult asyncResult) {
            // Pairs with BeginVehiclePartLookup.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((VehiclePartLookupResponse)(results.GetBodyObject(typeof(VehiclePartLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public void VehiclePartLookupAsync(VehiclePartLookup VehiclePartLookup1) {
            // Forwards with null state.
            this.VehiclePartLookupAsync(VehiclePartLookup1, null);
        }

        /// <remarks/>
        public void VehiclePartLookupAsync(VehiclePartLookup VehiclePartLookup1, object userState) {
            // Lazily builds the delegate.
            if ((this.VehiclePartLookupAsyncCallback == null)) {
                this.VehiclePartLookupAsyncCallback = new System.AsyncCallback(this.OnVehiclePartLookupOperationCompleted);
            }
            // Outcome via VehiclePartLookupCompleted.
            this.BeginSendRequestResponse("VehiclePartLookup", VehiclePartLookup1, this.VehiclePartLookupAsyncCallback, userState);
        }
        
        private void OnVehiclePartLookupOperationCompleted(System.IAsyncResult asyncResult) {
            // Returns early without a subscriber.
            if (((this.VehiclePartLookupCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((VehiclePartLookupResponse)(envelope.GetBodyObject(typeof(VehiclePartLookupResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises VehiclePartLookupCompleted with the array, the error, false, and the
                // state.
                this.VehiclePartLookupCompleted(this, new VehiclePartLookupCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }

        /// <remarks/>
        [Microsoft.Web.Services3.Messaging.SoapMethodAttribute("http://soap.amazon.com/MultiOperation")]
        [return: System.Xml.Serialization.XmlElementAttribute("MultiOperationResponse", Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
        public MultiOperationResponse MultiOperation(MultiOperation MultiOperation1) {
            // Synchronous MultiOperation; the single MultiOperation object is sent as one message
            // body and one reply is awaited.
            Microsoft.Web.Services3.SoapEnvelope results = this.SendRequestResponse("MultiOperation", MultiOperation1);
            // Casts the single reply body to MultiOperationResponse.
            return ((MultiOperationResponse)(results.GetBodyObject(typeof(MultiOperationResponse), this.SoapServiceAttribute.TargetNamespace)));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMultiOperation(MultiOperation MultiOperation1, System.AsyncCallback callback, object asyncState) {
            // Begin form for MultiOperation; the caller's callback receives the completion.
            return this.BeginSendRequestResponse("MultiOperation", MultiOperation1, callback, asyncState);
        }
        
        /// <remarks/>
        public MultiOperationResponse EndMultiOperation(System.IAsyncResult asyncResult) {
            // Must be given the handle from BeginMultiOperation; it blocks until the reply
            // arrives.
            Microsoft.Web.Services3.SoapEnvelope results = this.EndSendRequestResponse(asyncResult);
            return ((MultiOperationResponse)(results.GetBodyObject(typeof(MultiOperationResponse), this.SoapServiceAttribute.TargetNamespace)));
        }

        /// <remarks/>
        public void MultiOperationAsync(MultiOperation MultiOperation1) {
            // Supplies a null user state.
            this.MultiOperationAsync(MultiOperation1, null);
        }

        /// <remarks/>
        public void MultiOperationAsync(MultiOperation MultiOperation1, object userState) {
            // Creates the MultiOperation completion delegate on the first asynchronous call.
            if ((this.MultiOperationAsyncCallback == null)) {
                this.MultiOperationAsyncCallback = new System.AsyncCallback(this.OnMultiOperationOperationCompleted);
            }
            // The result is delivered only through MultiOperationCompleted.
            this.BeginSendRequestResponse("MultiOperation", MultiOperation1, this.MultiOperationAsyncCallback, userState);
        }
        
        private void OnMultiOperationOperationCompleted(System.IAsyncResult asyncResult) {
            // Guard on subscriber and completion, as in every other handler here.
            if (((this.MultiOperationCompleted != null) && asyncResult.IsCompleted)) {
                object[] results = new object[1];
                System.Exception error = null;
                try {
                    Microsoft.Web.Services3.SoapEnvelope envelope = this.EndSendRequestResponse(asyncResult);
                    results[0] = ((MultiOperationResponse)(envelope.GetBodyObject(typeof(MultiOperationResponse), this.SoapServiceAttribute.TargetNamespace)));
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Raises MultiOperationCompleted with the one-slot results, the error, false for
                // cancelled, and the caller's user state.
                this.MultiOperationCompleted(this, new MultiOperationCompletedEventArgs(results, error, false, asyncResult.AsyncState));
            }
        }
    }
}
