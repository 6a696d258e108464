/*
 * Wraps the remote AmeriCommerce SOAP operations for background processes, sessions, carts,
 * shipping and payment methods so callers can use them as ordinary methods on one client object.
 * Each operation comes in up to three forms: a blocking method that serializes its arguments,
 * sends them with Invoke and casts the first returned value; a pair of Async overloads that start
 * the same call with InvokeAsync; and a private completion handler that turns the raw result into
 * an event. The forms share per-operation callback fields, which are filled on first async use,
 * and the completion events. All of the blocking methods shown also share the header member named
 * AmeriCommerceHeaderInfoValue, which must be set before a call if the header is to be sent.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/BackgroundProcess_Abort", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BackgroundProcess_Abort(string psProcessKey) {
            // The string passed to Invoke must match this method's own name, because the protocol
            // base class finds the SOAP action, namespaces and header binding from the attributes
            // on the method with that name. Renaming one without the other breaks the call. The
            // result array is ignored because the operation returns nothing; a SOAP fault still
            // surfaces as an exception here.
            this.Invoke("BackgroundProcess_Abort", new object[] {
                        psProcessKey});
        }
        
        /// <remarks/>
        public void BackgroundProcess_AbortAsync(string psProcessKey) {
            // Forwards with a null userState, so the completion event carries no caller token and
            // the call cannot be told apart from other pending Abort calls by that token.
            this.BackgroundProcess_AbortAsync(psProcessKey, null);
        }
        
        /// <remarks/>
        public void BackgroundProcess_AbortAsync(string psProcessKey, object userState) {
            // The SendOrPostCallback is created only on the first async call and then cached in
            // this field, so repeated calls reuse one delegate instead of allocating a new one
            // each time.
            if ((this.BackgroundProcess_AbortOperationCompleted == null)) {
                this.BackgroundProcess_AbortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackgroundProcess_AbortOperationCompleted);
            }
            // InvokeAsync returns at once; when the exchange ends, the base class routes the
            // outcome through the cached callback, normally back onto the synchronization context
            // that was current when the call started. userState is returned in the event args and
            // is also the token CancelAsync takes.
            this.InvokeAsync("BackgroundProcess_Abort", new object[] {
                        psProcessKey}, this.BackgroundProcess_AbortOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async Abort finishes; arg is the base class's InvokeCompletedEventArgs
        /// carrying the error, cancel flag and userState.
        /// </summary>
        private void OnBackgroundProcess_AbortOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error, so callers
            // using the Async form must attach to the Completed event before starting the call.
            if ((this.BackgroundProcess_AbortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are used here instead of a typed wrapper because
                // Abort has no return value; only the error, the cancel flag and the caller's
                // token are passed on.
                this.BackgroundProcess_AbortCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/BackgroundProcess_GetCount", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BackgroundProcess_GetCount() {
            // An empty argument array is sent because the operation takes no parameters; the
            // header member still travels with the request.
            object[] results = this.Invoke("BackgroundProcess_GetCount", new object[0]);
            // The cast unboxes the first result, so it needs a boxed int; a null in that slot
            // would throw NullReferenceException rather than yield zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void BackgroundProcess_GetCountAsync() {
            // Same as the two-argument form with a null token.
            this.BackgroundProcess_GetCountAsync(null);
        }
        
        /// <remarks/>
        public void BackgroundProcess_GetCountAsync(object userState) {
            // Lazy, cached creation of the completion delegate, as for the other operations; the
            // field is per operation, so each one keeps its own callback.
            if ((this.BackgroundProcess_GetCountOperationCompleted == null)) {
                this.BackgroundProcess_GetCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackgroundProcess_GetCountOperationCompleted);
            }
            // No arguments are serialized; the count arrives later through
            // BackgroundProcess_GetCountCompleted, not as a return value.
            this.InvokeAsync("BackgroundProcess_GetCount", new object[0], this.BackgroundProcess_GetCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the count call; it reads only the fields of the base event args
        /// and adds nothing of its own.
        /// </summary>
        private void OnBackgroundProcess_GetCountOperationCompleted(object arg) {
            if ((this.BackgroundProcess_GetCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole to the typed event args, which hold the raw result
                // array, so a subscriber's access to the count depends on that wrapper's
                // conversion of slot zero.
                this.BackgroundProcess_GetCountCompleted(this, new BackgroundProcess_GetCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/BackgroundProcess_GetRunningProcessKeys", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string BackgroundProcess_GetRunningProcessKeys() {
            // The process keys come back as one string rather than an array; any splitting of that
            // string is left to the caller.
            object[] results = this.Invoke("BackgroundProcess_GetRunningProcessKeys", new object[0]);
            // A null in the first result slot passes through this cast as null, so callers should
            // be ready for a null string as well as an empty one.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void BackgroundProcess_GetRunningProcessKeysAsync() {
            // Delegates with a null userState.
            this.BackgroundProcess_GetRunningProcessKeysAsync(null);
        }
        
        /// <remarks/>
        public void BackgroundProcess_GetRunningProcessKeysAsync(object userState) {
            // Created once and cached, as in the other Async methods of this class.
            if ((this.BackgroundProcess_GetRunningProcessKeysOperationCompleted == null)) {
                this.BackgroundProcess_GetRunningProcessKeysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackgroundProcess_GetRunningProcessKeysOperationCompleted);
            }
            // Starts the request without blocking; the keys string is delivered through
            // BackgroundProcess_GetRunningProcessKeysCompleted.
            this.InvokeAsync("BackgroundProcess_GetRunningProcessKeys", new object[0], this.BackgroundProcess_GetRunningProcessKeysOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that wraps the raw results for the running-keys event.
        /// </summary>
        private void OnBackgroundProcess_GetRunningProcessKeysOperationCompleted(object arg) {
            if ((this.BackgroundProcess_GetRunningProcessKeysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this client as sender, so one handler attached to
                // several client instances can tell them apart.
                this.BackgroundProcess_GetRunningProcessKeysCompleted(this, new BackgroundProcess_GetRunningProcessKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/BackgroundProcess_IsRunning", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BackgroundProcess_IsRunning(string psProcessKey) {
            // The single process key is wrapped in a one-element array; the order of elements in
            // the array must follow the parameter order declared on this method, because the
            // serializer maps them by position.
            object[] results = this.Invoke("BackgroundProcess_IsRunning", new object[] {
                        psProcessKey});
            // Unboxes to bool; as with the count, a non-bool or null first result throws rather
            // than falling back to false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BackgroundProcess_IsRunningAsync(string psProcessKey) {
            // Forwards with a null token.
            this.BackgroundProcess_IsRunningAsync(psProcessKey, null);
        }
        
        /// <remarks/>
        public void BackgroundProcess_IsRunningAsync(string psProcessKey, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.BackgroundProcess_IsRunningOperationCompleted == null)) {
                this.BackgroundProcess_IsRunningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackgroundProcess_IsRunningOperationCompleted);
            }
            // Packs psProcessKey the same way as the blocking form; its serialization comes from
            // the attributes on BackgroundProcess_IsRunning, found through the name string.
            this.InvokeAsync("BackgroundProcess_IsRunning", new object[] {
                        psProcessKey}, this.BackgroundProcess_IsRunningOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into a BackgroundProcess_IsRunningCompleted event when
        /// something is subscribed.
        /// </summary>
        private void OnBackgroundProcess_IsRunningOperationCompleted(object arg) {
            if ((this.BackgroundProcess_IsRunningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied through unchanged; when Error is set,
                // the Results passed along are not a usable answer.
                this.BackgroundProcess_IsRunningCompleted(this, new BackgroundProcess_IsRunningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Session_StartSession", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public SessionTrans Session_StartSession() {
            // Takes no arguments; whatever the header member holds at call time is the only
            // per-call input sent with this request.
            object[] results = this.Invoke("Session_StartSession", new object[0]);
            // The result is cast to SessionTrans and handed back as deserialized; the cast does
            // not check its contents.
            return ((SessionTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Session_StartSessionAsync() {
            // Null-token form of the session start call.
            this.Session_StartSessionAsync(null);
        }
        
        /// <remarks/>
        public void Session_StartSessionAsync(object userState) {
            // First async session start creates the callback and later ones reuse it.
            if ((this.Session_StartSessionOperationCompleted == null)) {
                this.Session_StartSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSession_StartSessionOperationCompleted);
            }
            // The new SessionTrans reaches the caller only through Session_StartSessionCompleted.
            this.InvokeAsync("Session_StartSession", new object[0], this.Session_StartSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async session start.
        /// </summary>
        private void OnSession_StartSessionOperationCompleted(object arg) {
            if ((this.Session_StartSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in Session_StartSessionCompletedEventArgs for subscribers.
                this.Session_StartSessionCompleted(this, new Session_StartSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_GetBySessionID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CartInfoTrans Cart_GetBySessionID(int piSessionID) {
            // Every cart call in this class except Cart_GetPaymentMethods takes an integer session
            // id as its first parameter, and it is sent as given without any range check.
            object[] results = this.Invoke("Cart_GetBySessionID", new object[] {
                        piSessionID});
            // The cart comes back as a CartInfoTrans; a null result passes through the cast
            // unchanged.
            return ((CartInfoTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Cart_GetBySessionIDAsync(int piSessionID) {
            // Forwards with a null userState.
            this.Cart_GetBySessionIDAsync(piSessionID, null);
        }
        
        /// <remarks/>
        public void Cart_GetBySessionIDAsync(int piSessionID, object userState) {
            // Caches the completion delegate for cart lookups.
            if ((this.Cart_GetBySessionIDOperationCompleted == null)) {
                this.Cart_GetBySessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_GetBySessionIDOperationCompleted);
            }
            // Sends the session id without blocking; the cart arrives through
            // Cart_GetBySessionIDCompleted.
            this.InvokeAsync("Cart_GetBySessionID", new object[] {
                        piSessionID}, this.Cart_GetBySessionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async cart lookup.
        /// </summary>
        private void OnCart_GetBySessionIDOperationCompleted(object arg) {
            if ((this.Cart_GetBySessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached, as with the other completion handlers
                // here.
                this.Cart_GetBySessionIDCompleted(this, new Cart_GetBySessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_AddToCart_ByItems", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string[] Cart_AddToCart_ByItems(int piSessionID, int[] piItemIDs, int[] piQuantities) {
            // Item ids and quantities travel as two separate arrays, in this order, after the
            // session id; nothing here checks that they have the same length or that either array
            // is non-null, so such input goes to the service as serialized.
            object[] results = this.Invoke("Cart_AddToCart_ByItems", new object[] {
                        piSessionID,
                        piItemIDs,
                        piQuantities});
            // One string per result element is returned as an array, and its length is whatever
            // the service sends back, not necessarily the input length.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemsAsync(int piSessionID, int[] piItemIDs, int[] piQuantities) {
            // Null-token overload of the multi-item add.
            this.Cart_AddToCart_ByItemsAsync(piSessionID, piItemIDs, piQuantities, null);
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemsAsync(int piSessionID, int[] piItemIDs, int[] piQuantities, object userState) {
            // Caches the completion delegate for the multi-item add.
            if ((this.Cart_AddToCart_ByItemsOperationCompleted == null)) {
                this.Cart_AddToCart_ByItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_AddToCart_ByItemsOperationCompleted);
            }
            // Argument order matches the blocking form exactly, since both are mapped by position
            // onto the same declared parameters.
            this.InvokeAsync("Cart_AddToCart_ByItems", new object[] {
                        piSessionID,
                        piItemIDs,
                        piQuantities}, this.Cart_AddToCart_ByItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the multi-item add.
        /// </summary>
        private void OnCart_AddToCart_ByItemsOperationCompleted(object arg) {
            if ((this.Cart_AddToCart_ByItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results to Cart_AddToCart_ByItemsCompletedEventArgs for
                // subscribers.
                this.Cart_AddToCart_ByItemsCompleted(this, new Cart_AddToCart_ByItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_AddToCart_ByItemsVariants", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string[] Cart_AddToCart_ByItemsVariants(int piSessionID, int[] piItemIDs, int[] piQuantities, [global::System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)] [global::System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfInt")] int[][] piSelectedVariantIDs) {
            // piSelectedVariantIDs is a jagged array: each inner int array is written as an
            // ArrayOfInt element, and the attribute with NestingLevel 1 marks the ints inside
            // those inner arrays as not nullable in the schema. For example, two items with
            // variants {3,7} and {} would be sent as two ArrayOfInt elements, the second one
            // empty.
            object[] results = this.Invoke("Cart_AddToCart_ByItemsVariants", new object[] {
                        piSessionID,
                        piItemIDs,
                        piQuantities,
                        piSelectedVariantIDs});
            // As with the other multi-item add, the returned string array is taken as sent, with
            // no check against the number of items.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemsVariantsAsync(int piSessionID, int[] piItemIDs, int[] piQuantities, int[][] piSelectedVariantIDs) {
            // Null-token overload of the variant-aware multi-item add.
            this.Cart_AddToCart_ByItemsVariantsAsync(piSessionID, piItemIDs, piQuantities, piSelectedVariantIDs, null);
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemsVariantsAsync(int piSessionID, int[] piItemIDs, int[] piQuantities, int[][] piSelectedVariantIDs, object userState) {
            // Caches the completion delegate for this operation.
            if ((this.Cart_AddToCart_ByItemsVariantsOperationCompleted == null)) {
                this.Cart_AddToCart_ByItemsVariantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_AddToCart_ByItemsVariantsOperationCompleted);
            }
            // The Async signature carries no XML attributes, but serialization still follows the
            // ones on Cart_AddToCart_ByItemsVariants, because InvokeAsync finds the method by the
            // name string.
            this.InvokeAsync("Cart_AddToCart_ByItemsVariants", new object[] {
                        piSessionID,
                        piItemIDs,
                        piQuantities,
                        piSelectedVariantIDs}, this.Cart_AddToCart_ByItemsVariantsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the variant-aware multi-item add.
        /// </summary>
        private void OnCart_AddToCart_ByItemsVariantsOperationCompleted(object arg) {
            if ((this.Cart_AddToCart_ByItemsVariantsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results in Cart_AddToCart_ByItemsVariantsCompletedEventArgs and raises the
                // event.
                this.Cart_AddToCart_ByItemsVariantsCompleted(this, new Cart_AddToCart_ByItemsVariantsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_AddToCart_ByItem", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string Cart_AddToCart_ByItem(int piSessionID, int piItemID, int piQuantity) {
            // Single-item add: session id, item id and quantity are sent as three scalar values in
            // that order.
            object[] results = this.Invoke("Cart_AddToCart_ByItem", new object[] {
                        piSessionID,
                        piItemID,
                        piQuantity});
            // The single string result is returned as it arrives, null included.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemAsync(int piSessionID, int piItemID, int piQuantity) {
            // Forwards with a null userState.
            this.Cart_AddToCart_ByItemAsync(piSessionID, piItemID, piQuantity, null);
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemAsync(int piSessionID, int piItemID, int piQuantity, object userState) {
            // Caches the completion delegate for single-item adds.
            if ((this.Cart_AddToCart_ByItemOperationCompleted == null)) {
                this.Cart_AddToCart_ByItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_AddToCart_ByItemOperationCompleted);
            }
            // Starts the single-item add without blocking; its string arrives through
            // Cart_AddToCart_ByItemCompleted.
            this.InvokeAsync("Cart_AddToCart_ByItem", new object[] {
                        piSessionID,
                        piItemID,
                        piQuantity}, this.Cart_AddToCart_ByItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async single-item add.
        /// </summary>
        private void OnCart_AddToCart_ByItemOperationCompleted(object arg) {
            if ((this.Cart_AddToCart_ByItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to subscribers through the typed event args.
                this.Cart_AddToCart_ByItemCompleted(this, new Cart_AddToCart_ByItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_AddToCart_ByItemVariants", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string Cart_AddToCart_ByItemVariants(int piSessionID, int piItemID, int piQuantity, int[] poSelectedVariantIDs) {
            // Adds one item with a flat list of variant ids; unlike the multi-item form, there is
            // no nesting here, so poSelectedVariantIDs serializes as a single array.
            object[] results = this.Invoke("Cart_AddToCart_ByItemVariants", new object[] {
                        piSessionID,
                        piItemID,
                        piQuantity,
                        poSelectedVariantIDs});
            // Returns the first result as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemVariantsAsync(int piSessionID, int piItemID, int piQuantity, int[] poSelectedVariantIDs) {
            // Null-token overload of the single-item variant add.
            this.Cart_AddToCart_ByItemVariantsAsync(piSessionID, piItemID, piQuantity, poSelectedVariantIDs, null);
        }
        
        /// <remarks/>
        public void Cart_AddToCart_ByItemVariantsAsync(int piSessionID, int piItemID, int piQuantity, int[] poSelectedVariantIDs, object userState) {
            // Caches the completion delegate for this operation.
            if ((this.Cart_AddToCart_ByItemVariantsOperationCompleted == null)) {
                this.Cart_AddToCart_ByItemVariantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_AddToCart_ByItemVariantsOperationCompleted);
            }
            // Argument order must stay session, item, quantity, variants to match the declared
            // parameters.
            this.InvokeAsync("Cart_AddToCart_ByItemVariants", new object[] {
                        piSessionID,
                        piItemID,
                        piQuantity,
                        poSelectedVariantIDs}, this.Cart_AddToCart_ByItemVariantsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async single-item variant add.
        /// </summary>
        private void OnCart_AddToCart_ByItemVariantsOperationCompleted(object arg) {
            if ((this.Cart_AddToCart_ByItemVariantsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Cart_AddToCart_ByItemVariantsCompleted with the wrapped results.
                this.Cart_AddToCart_ByItemVariantsCompleted(this, new Cart_AddToCart_ByItemVariantsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_UpdateCartItem", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string Cart_UpdateCartItem(int piSessionID, int piCartItemID, int piNewQuantity) {
            // Takes a cart item id, not a catalog item id, together with the new quantity; the
            // quantity is sent unvalidated, so zero or negative values reach the service as given.
            object[] results = this.Invoke("Cart_UpdateCartItem", new object[] {
                        piSessionID,
                        piCartItemID,
                        piNewQuantity});
            // The string outcome is returned as sent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Cart_UpdateCartItemAsync(int piSessionID, int piCartItemID, int piNewQuantity) {
            // Forwards with a null userState.
            this.Cart_UpdateCartItemAsync(piSessionID, piCartItemID, piNewQuantity, null);
        }
        
        /// <remarks/>
        public void Cart_UpdateCartItemAsync(int piSessionID, int piCartItemID, int piNewQuantity, object userState) {
            // Caches the completion delegate for quantity updates.
            if ((this.Cart_UpdateCartItemOperationCompleted == null)) {
                this.Cart_UpdateCartItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_UpdateCartItemOperationCompleted);
            }
            // Starts the update without blocking; the result arrives through
            // Cart_UpdateCartItemCompleted.
            this.InvokeAsync("Cart_UpdateCartItem", new object[] {
                        piSessionID,
                        piCartItemID,
                        piNewQuantity}, this.Cart_UpdateCartItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async quantity update.
        /// </summary>
        private void OnCart_UpdateCartItemOperationCompleted(object arg) {
            if ((this.Cart_UpdateCartItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for subscribers.
                this.Cart_UpdateCartItemCompleted(this, new Cart_UpdateCartItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_RemoveCartItem", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string Cart_RemoveCartItem(int piSessionID, int piCartItemID) {
            // Removal needs only the session id and the cart item id, sent in that order.
            object[] results = this.Invoke("Cart_RemoveCartItem", new object[] {
                        piSessionID,
                        piCartItemID});
            // Returns the first result as a string, null passed through.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Cart_RemoveCartItemAsync(int piSessionID, int piCartItemID) {
            // Null-token overload of the removal.
            this.Cart_RemoveCartItemAsync(piSessionID, piCartItemID, null);
        }
        
        /// <remarks/>
        public void Cart_RemoveCartItemAsync(int piSessionID, int piCartItemID, object userState) {
            // Caches the completion delegate for removals.
            if ((this.Cart_RemoveCartItemOperationCompleted == null)) {
                this.Cart_RemoveCartItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_RemoveCartItemOperationCompleted);
            }
            // Starts the removal asynchronously; the outcome is reported through
            // Cart_RemoveCartItemCompleted.
            this.InvokeAsync("Cart_RemoveCartItem", new object[] {
                        piSessionID,
                        piCartItemID}, this.Cart_RemoveCartItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async removal.
        /// </summary>
        private void OnCart_RemoveCartItemOperationCompleted(object arg) {
            if ((this.Cart_RemoveCartItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the removal event with the wrapped results.
                this.Cart_RemoveCartItemCompleted(this, new Cart_RemoveCartItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_GetShipping", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public Rate[] Cart_GetShipping(int piSessionID, string psCity, string psStateCode, string psPostalCode, string psCountryCode) {
            // Sends the session id followed by city, state code, postal code and country code as
            // separate strings; none are checked here, so null or empty values are serialized as
            // they are.
            object[] results = this.Invoke("Cart_GetShipping", new object[] {
                        piSessionID,
                        psCity,
                        psStateCode,
                        psPostalCode,
                        psCountryCode});
            // Returns the rates as a Rate array; the array may be null or empty depending on the
            // reply, and callers should handle both.
            return ((Rate[])(results[0]));
        }
        
        /// <remarks/>
        public void Cart_GetShippingAsync(int piSessionID, string psCity, string psStateCode, string psPostalCode, string psCountryCode) {
            // Forwards with a null userState.
            this.Cart_GetShippingAsync(piSessionID, psCity, psStateCode, psPostalCode, psCountryCode, null);
        }
        
        /// <remarks/>
        public void Cart_GetShippingAsync(int piSessionID, string psCity, string psStateCode, string psPostalCode, string psCountryCode, object userState) {
            // Caches the completion delegate for shipping-rate requests.
            if ((this.Cart_GetShippingOperationCompleted == null)) {
                this.Cart_GetShippingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_GetShippingOperationCompleted);
            }
            // The five values are packed in the same order as the blocking form, since position
            // decides which declared parameter each one fills.
            this.InvokeAsync("Cart_GetShipping", new object[] {
                        piSessionID,
                        psCity,
                        psStateCode,
                        psPostalCode,
                        psCountryCode}, this.Cart_GetShippingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async shipping-rate request.
        /// </summary>
        private void OnCart_GetShippingOperationCompleted(object arg) {
            if ((this.Cart_GetShippingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Cart_GetShippingCompleted with the wrapped results.
                this.Cart_GetShippingCompleted(this, new Cart_GetShippingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_GetPaymentMethods", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ActivePaymentMethodTrans[] Cart_GetPaymentMethods() {
            // The only cart call here without a session id: it sends an empty argument array and
            // relies on the header member alone.
            object[] results = this.Invoke("Cart_GetPaymentMethods", new object[0]);
            // Returns the result cast to ActivePaymentMethodTrans array, null passed through.
            return ((ActivePaymentMethodTrans[])(results[0]));
        }
        
        /// <remarks/>
        public void Cart_GetPaymentMethodsAsync() {
            // Null-token overload for payment methods.
            this.Cart_GetPaymentMethodsAsync(null);
        }
        
        /// <remarks/>
        public void Cart_GetPaymentMethodsAsync(object userState) {
            // Caches the completion delegate for payment-method requests.
            if ((this.Cart_GetPaymentMethodsOperationCompleted == null)) {
                this.Cart_GetPaymentMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_GetPaymentMethodsOperationCompleted);
            }
            // Starts the request without blocking; the list arrives through
            // Cart_GetPaymentMethodsCompleted.
            this.InvokeAsync("Cart_GetPaymentMethods", new object[0], this.Cart_GetPaymentMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async payment-method request.
        /// </summary>
        private void OnCart_GetPaymentMethodsOperationCompleted(object arg) {
            if ((this.Cart_GetPaymentMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results and raises the event if any handler is attached.
                this.Cart_GetPaymentMethodsCompleted(this, new Cart_GetPaymentMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_SetShipping", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [global::System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string Cart_SetShipping(int piSessionID, string psShippingRateIdentifier) {
            // Sends the session id and a shipping rate identifier string; the identifier is passed
            // as given without checks.
            object[] results = this.Invoke("Cart_SetShipping", new object[] {
                        piSessionID,
                        psShippingRateIdentifier});
            // Returns the service's string reply from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Cart_SetShippingAsync(int piSessionID, string psShippingRateIdentifier) {
            // Forwards to the overload that also takes a userState, passing null.
            this.Cart_SetShippingAsync(piSessionID, psShippingRateIdentifier, null);
        }
    }
}
