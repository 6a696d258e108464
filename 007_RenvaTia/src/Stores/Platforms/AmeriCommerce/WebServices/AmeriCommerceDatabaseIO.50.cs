/*
 * Client-side calls to a SOAP web service for price-calculation and product operations, built on
 * SoapHttpClientProtocol. Each operation has a blocking method, an Async overload that only
 * forwards a null user state, and an Async overload that starts the call in the background. The
 * blocking method passes its arguments to Invoke by operation name and casts the first result
 * element to the return type. The background overload builds one SendOrPostCallback per operation
 * on first use, stores it in a field and hands it to InvokeAsync. When the reply arrives, that
 * callback turns InvokeCompletedEventArgs into operation-specific event args and raises the
 * matching Completed event. Methods marked with SoapHeaderAttribute send whatever the member named
 * AmeriCommerceHeaderInfoValue holds at call time as a SOAP header.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void PriceCalculation_SaveAndGetAsync(PriceCalculationTrans poPriceCalculationTrans) {
            // Passing null means the Completed event's UserState will be null. Callers who start
            // overlapping calls and need to tell the results apart should use the two-argument
            // overload with a distinct state object.
            this.PriceCalculation_SaveAndGetAsync(poPriceCalculationTrans, null);
        }
        
        /// <remarks/>
        public void PriceCalculation_SaveAndGetAsync(PriceCalculationTrans poPriceCalculationTrans, object userState) {
            // The delegate is created on the first async call and kept in the field. Later calls
            // reuse that instance instead of allocating a new callback each time. Until the first
            // call the field is null.
            if ((this.PriceCalculation_SaveAndGetOperationCompleted == null)) {
                // Binding to the private handler means completion always passes through
                // OnPriceCalculation_SaveAndGetOperationCompleted. That handler converts the
                // generic result into typed event args before any subscriber sees it.
                this.PriceCalculation_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_SaveAndGetOperationCompleted);
            }
            // The operation name must match what the service expects. InvokeAsync returns at once,
            // and the result arrives later through the callback. The base class posts that
            // callback to the synchronization context that was current when the call started, such
            // as a UI thread. userState travels with the call untouched and comes back as
            // UserState.
            this.InvokeAsync("PriceCalculation_SaveAndGet", new object[] {
                        poPriceCalculationTrans}, this.PriceCalculation_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs built by the base class. Its Results array, Error
        /// and Cancelled flag are copied into the typed args unchanged. A failed call therefore
        /// reaches subscribers as a non-null Error rather than as an exception thrown from this
        /// method.
        /// </summary>
        private void OnPriceCalculation_SaveAndGetOperationCompleted(object arg) {
            // With no subscriber the reply is discarded. Nothing is stored on the proxy, so the
            // result of an async call can only be read through this event.
            if ((this.PriceCalculation_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceCalculation_SaveAndGetCompleted(this, new PriceCalculation_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PriceCalculation_Validate(PriceCalculationTrans poPriceCalculationTrans) {
            // Invoke blocks until the reply has been parsed and sends the transaction as the
            // single wrapped parameter. If the service answers with a SOAP fault, Invoke throws a
            // SoapException and no result array reaches this method.
            object[] results = this.Invoke("PriceCalculation_Validate", new object[] {
                        poPriceCalculationTrans});
            // A cast from object to string passes a null element through as null instead of
            // failing. What the returned text means is decided by the service.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PriceCalculation_ValidateAsync(PriceCalculationTrans poPriceCalculationTrans) {
            // Forwards to the two-argument overload. The only difference is that the state
            // reported back to the Completed handler is null.
            this.PriceCalculation_ValidateAsync(poPriceCalculationTrans, null);
        }
        
        /// <remarks/>
        public void PriceCalculation_ValidateAsync(PriceCalculationTrans poPriceCalculationTrans, object userState) {
            // Each operation keeps its own callback field. Validate completions therefore never
            // reach the SaveAndGet handler, even when both calls run on the same proxy instance at
            // once.
            if ((this.PriceCalculation_ValidateOperationCompleted == null)) {
                this.PriceCalculation_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_ValidateOperationCompleted);
            }
            // Uses the same operation name as the blocking PriceCalculation_Validate. Both paths
            // reach the same service method and differ only in how the caller waits for the
            // answer.
            this.InvokeAsync("PriceCalculation_Validate", new object[] {
                        poPriceCalculationTrans}, this.PriceCalculation_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers should check Error and Cancelled before using the result, because both flags
        /// are passed through from the base class as-is.
        /// </summary>
        private void OnPriceCalculation_ValidateOperationCompleted(object arg) {
            if ((this.PriceCalculation_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceCalculation_ValidateCompleted(this, new PriceCalculation_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_FillPriceRuleCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public PriceCalculationTrans PriceCalculation_FillPriceRuleCollection(PriceCalculationTrans poPriceCalculationTrans) {
            // The whole transaction object is sent, and a transaction object comes back. The
            // returned instance is deserialized from the response. Anything the service adds
            // appears on the return value, not on the argument, so callers should keep and use the
            // returned object.
            object[] results = this.Invoke("PriceCalculation_FillPriceRuleCollection", new object[] {
                        poPriceCalculationTrans});
            return ((PriceCalculationTrans)(results[0]));
        }
        
        /// <remarks/>
        public void PriceCalculation_FillPriceRuleCollectionAsync(PriceCalculationTrans poPriceCalculationTrans) {
            // Convenience overload with no caller state. The completion handler will see UserState
            // as null.
            this.PriceCalculation_FillPriceRuleCollectionAsync(poPriceCalculationTrans, null);
        }
        
        /// <remarks/>
        public void PriceCalculation_FillPriceRuleCollectionAsync(PriceCalculationTrans poPriceCalculationTrans, object userState) {
            // The field stays null until the first FillPriceRuleCollectionAsync call. From then
            // on, every call on this proxy shares the same callback.
            if ((this.PriceCalculation_FillPriceRuleCollectionOperationCompleted == null)) {
                this.PriceCalculation_FillPriceRuleCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_FillPriceRuleCollectionOperationCompleted);
            }
            // The argument array is ordered to match the service's parameter list. Here it holds
            // just the transaction.
            this.InvokeAsync("PriceCalculation_FillPriceRuleCollection", new object[] {
                        poPriceCalculationTrans}, this.PriceCalculation_FillPriceRuleCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion into
        /// PriceCalculation_FillPriceRuleCollectionCompletedEventArgs. The deserialized transaction
        /// stays inside the Results array it wraps.
        /// </summary>
        private void OnPriceCalculation_FillPriceRuleCollectionOperationCompleted(object arg) {
            if ((this.PriceCalculation_FillPriceRuleCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured at InvokeAsync time. A handler that updates UI
                // can run there directly when the call was started from a UI thread.
                this.PriceCalculation_FillPriceRuleCollectionCompleted(this, new PriceCalculation_FillPriceRuleCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductTrans Product_Clone(int piitemID) {
            // The integer id goes out as the wrapped parameter piitemID. For example,
            // Product_Clone(42) sends an element named Product_Clone containing piitemID 42. The
            // reply's first element is cast to ProductTrans, so an empty element comes back as
            // null and callers should check before use.
            object[] results = this.Invoke("Product_Clone", new object[] {
                        piitemID});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_CloneAsync(int piitemID) {
            // Forwards with null state. Completion is reported only through
            // Product_CloneCompleted.
            this.Product_CloneAsync(piitemID, null);
        }
        
        /// <remarks/>
        public void Product_CloneAsync(int piitemID, object userState) {
            // Same lazy setup as the other operations. One callback per proxy instance is enough,
            // because the operation and user state travel with each call rather than with the
            // delegate.
            if ((this.Product_CloneOperationCompleted == null)) {
                this.Product_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_CloneOperationCompleted);
            }
            // The id is boxed into the argument array. The serializer writes it under the
            // parameter name piitemID taken from the method signature.
            this.InvokeAsync("Product_Clone", new object[] {
                        piitemID}, this.Product_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion for clone calls. Subscribers receive the cloned ProductTrans,
        /// or an Error, through Product_CloneCompletedEventArgs.
        /// </summary>
        private void OnProduct_CloneOperationCompleted(object arg) {
            if ((this.Product_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_CloneCompleted(this, new Product_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Product_Delete(int piitemID) {
            // The service's boolean comes back boxed in the result array and is unboxed here. The
            // method waits for a full network round trip before returning.
            object[] results = this.Invoke("Product_Delete", new object[] {
                        piitemID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Product_DeleteAsync(int piitemID) {
            // Null user state. Overlapping delete calls started through this overload all report a
            // null UserState.
            this.Product_DeleteAsync(piitemID, null);
        }
        
        /// <remarks/>
        public void Product_DeleteAsync(int piitemID, object userState) {
            // The field is created once and reused. Later delete calls skip the allocation.
            if ((this.Product_DeleteOperationCompleted == null)) {
                this.Product_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_DeleteOperationCompleted);
            }
            // The operation name string is what selects the service method. A typo here would
            // target a different or missing operation without any compile-time error.
            this.InvokeAsync("Product_Delete", new object[] {
                        piitemID}, this.Product_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delete results reach callers only through Product_DeleteCompleted. Without a subscriber
        /// the boolean outcome is lost.
        /// </summary>
        private void OnProduct_DeleteOperationCompleted(object arg) {
            if ((this.Product_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_DeleteCompleted(this, new Product_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool Product_Exists(int piitemID) {
            // Nothing is cached locally, so every call is a separate request. For example,
            // Product_Exists(7) sends piitemID 7 and returns whatever boolean the service reports
            // at that moment.
            object[] results = this.Invoke("Product_Exists", new object[] {
                        piitemID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Product_ExistsAsync(int piitemID) {
            // Same as the two-argument form with a null state.
            this.Product_ExistsAsync(piitemID, null);
        }
        
        /// <remarks/>
        public void Product_ExistsAsync(int piitemID, object userState) {
            // Checking the field first keeps the delegate stable across calls. The base class can
            // then reuse it for every pending exists request.
            if ((this.Product_ExistsOperationCompleted == null)) {
                this.Product_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_ExistsOperationCompleted);
            }
            // The id is sent the same way as in the blocking Product_Exists, so both paths produce
            // identical requests.
            this.InvokeAsync("Product_Exists", new object[] {
                        piitemID}, this.Product_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the base-class completion to Product_ExistsCompletedEventArgs. The boolean stays
        /// boxed inside Results until that type reads it.
        /// </summary>
        private void OnProduct_ExistsOperationCompleted(object arg) {
            if ((this.Product_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_ExistsCompleted(this, new Product_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductTrans Product_GetByKey(int piitemID) {
            // Fetches one product by its integer key. The reply's first element is cast to
            // ProductTrans, and an empty element yields null rather than an exception.
            object[] results = this.Invoke("Product_GetByKey", new object[] {
                        piitemID});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_GetByKeyAsync(int piitemID) {
            // Starts the lookup with no caller state attached.
            this.Product_GetByKeyAsync(piitemID, null);
        }
        
        /// <remarks/>
        public void Product_GetByKeyAsync(int piitemID, object userState) {
            // Lazily creates the GetByKey callback the first time an async lookup runs on this
            // proxy.
            if ((this.Product_GetByKeyOperationCompleted == null)) {
                this.Product_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_GetByKeyOperationCompleted);
            }
            // Results come back on the captured synchronization context through
            // OnProduct_GetByKeyOperationCompleted.
            this.InvokeAsync("Product_GetByKey", new object[] {
                        piitemID}, this.Product_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Each lookup raises Product_GetByKeyCompleted once. The handler receives the UserState
        /// given to the matching Product_GetByKeyAsync call.
        /// </summary>
        private void OnProduct_GetByKeyOperationCompleted(object arg) {
            if ((this.Product_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_GetByKeyCompleted(this, new Product_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Product_Save(ProductTrans poProductTrans) {
            // Returns only the service's boolean, not the saved product. Callers who need the
            // stored state back in one round trip use Product_SaveAndGet, which returns a
            // ProductTrans from the reply.
            object[] results = this.Invoke("Product_Save", new object[] {
                        poProductTrans});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void Product_SaveAsync(ProductTrans poProductTrans) {
            // Null-state overload of the asynchronous save.
            this.Product_SaveAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_SaveAsync(ProductTrans poProductTrans, object userState) {
            // The same callback instance serves every asynchronous save on this proxy.
            if ((this.Product_SaveOperationCompleted == null)) {
                this.Product_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_SaveOperationCompleted);
            }
            // The product is serialized in full as the single wrapped parameter, exactly as the
            // blocking Product_Save sends it.
            this.InvokeAsync("Product_Save", new object[] {
                        poProductTrans}, this.Product_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards save completions. The event args carry the boolean result along with any Error.
        /// </summary>
        private void OnProduct_SaveOperationCompleted(object arg) {
            if ((this.Product_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_SaveCompleted(this, new Product_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ProductTrans Product_SaveAndGet(ProductTrans poProductTrans) {
            // Returns the product deserialized from the reply, which is a different instance from
            // poProductTrans. Values the service fills in during the save appear only on the
            // returned object.
            object[] results = this.Invoke("Product_SaveAndGet", new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_SaveAndGetAsync(ProductTrans poProductTrans) {
            // Starts the save-and-return call with a null state.
            this.Product_SaveAndGetAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_SaveAndGetAsync(ProductTrans poProductTrans, object userState) {
            // Created once per proxy and then reused for every SaveAndGet call.
            if ((this.Product_SaveAndGetOperationCompleted == null)) {
                this.Product_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_SaveAndGetOperationCompleted);
            }
            // The result arrives as a new ProductTrans inside the event args, not by changing
            // poProductTrans.
            this.InvokeAsync("Product_SaveAndGet", new object[] {
                        poProductTrans}, this.Product_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in Product_SaveAndGetCompletedEventArgs so the returned product can
        /// be read as a typed result.
        /// </summary>
        private void OnProduct_SaveAndGetOperationCompleted(object arg) {
            if ((this.Product_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_SaveAndGetCompleted(this, new Product_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Product_Validate(ProductTrans poProductTrans) {
            // Sends the product and returns the service's text reply. A null element is passed
            // through as null by the string cast, and the content of the text is defined by the
            // service.
            object[] results = this.Invoke("Product_Validate", new object[] {
                        poProductTrans});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Product_ValidateAsync(ProductTrans poProductTrans) {
            // Null-state form of the asynchronous validation.
            this.Product_ValidateAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_ValidateAsync(ProductTrans poProductTrans, object userState) {
            // Lazily builds the validation callback on first use.
            if ((this.Product_ValidateOperationCompleted == null)) {
                this.Product_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_ValidateOperationCompleted);
            }
            // Shares its operation name with the blocking Product_Validate, so both produce the
            // same request.
            this.InvokeAsync("Product_Validate", new object[] {
                        poProductTrans}, this.Product_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Validation replies reach callers only through Product_ValidateCompleted, wrapped with
        /// the string result and the passed-through Error and Cancelled flags.
        /// </summary>
        private void OnProduct_ValidateOperationCompleted(object arg) {
            if ((this.Product_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_ValidateCompleted(this, new Product_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillProductVariantCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductTrans Product_FillProductVariantCollection(ProductTrans poProductTrans) {
            // Sends a product and returns the product from the reply. Whatever variant data the
            // service supplies is on the returned object, so callers should replace their
            // reference with it.
            object[] results = this.Invoke("Product_FillProductVariantCollection", new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_FillProductVariantCollectionAsync(ProductTrans poProductTrans) {
            // Starts the variant fill without caller state.
            this.Product_FillProductVariantCollectionAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_FillProductVariantCollectionAsync(ProductTrans poProductTrans, object userState) {
            // One callback per operation; this field is separate from the other Fill operations.
            if ((this.Product_FillProductVariantCollectionOperationCompleted == null)) {
                this.Product_FillProductVariantCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_FillProductVariantCollectionOperationCompleted);
            }
            // The request body holds the whole ProductTrans as the one wrapped argument.
            this.InvokeAsync("Product_FillProductVariantCollection", new object[] {
                        poProductTrans}, this.Product_FillProductVariantCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the variant-fill event with the returned product inside its typed args.
        /// </summary>
        private void OnProduct_FillProductVariantCollectionOperationCompleted(object arg) {
            if ((this.Product_FillProductVariantCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_FillProductVariantCollectionCompleted(this, new Product_FillProductVariantCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillPersonalizeCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ProductTrans Product_FillPersonalizeCollection(ProductTrans poProductTrans) {
            // Same round-trip pattern as the other Fill calls: a full product goes out, and a
            // freshly deserialized product comes back from the reply.
            object[] results = this.Invoke("Product_FillPersonalizeCollection", new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_FillPersonalizeCollectionAsync(ProductTrans poProductTrans) {
            // Forwards with a null user state.
            this.Product_FillPersonalizeCollectionAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_FillPersonalizeCollectionAsync(ProductTrans poProductTrans, object userState) {
            // The field is null until the first asynchronous personalize fill, then stays set.
            if ((this.Product_FillPersonalizeCollectionOperationCompleted == null)) {
                this.Product_FillPersonalizeCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_FillPersonalizeCollectionOperationCompleted);
            }
            // The completion callback runs on the context captured when this call starts.
            this.InvokeAsync("Product_FillPersonalizeCollection", new object[] {
                        poProductTrans}, this.Product_FillPersonalizeCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the filled product from the reply is discarded.
        /// </summary>
        private void OnProduct_FillPersonalizeCollectionOperationCompleted(object arg) {
            if ((this.Product_FillPersonalizeCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_FillPersonalizeCollectionCompleted(this, new Product_FillPersonalizeCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillProductCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ProductTrans Product_FillProductCollection(ProductTrans poProductTrans) {
            // Returns the product deserialized from the reply, not the instance passed in. Results
            // should be read from the return value.
            object[] results = this.Invoke("Product_FillProductCollection", new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_FillProductCollectionAsync(ProductTrans poProductTrans) {
            // Null-state overload.
            this.Product_FillProductCollectionAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_FillProductCollectionAsync(ProductTrans poProductTrans, object userState) {
            // Reuses one delegate for every asynchronous product-collection fill on this proxy.
            if ((this.Product_FillProductCollectionOperationCompleted == null)) {
                this.Product_FillProductCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_FillProductCollectionOperationCompleted);
            }
            // The operation name ties this call to
            // OnProduct_FillProductCollectionOperationCompleted through the callback passed
            // alongside it.
            this.InvokeAsync("Product_FillProductCollection", new object[] {
                        poProductTrans}, this.Product_FillProductCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into Product_FillProductCollectionCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnProduct_FillProductCollectionOperationCompleted(object arg) {
            if ((this.Product_FillProductCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_FillProductCollectionCompleted(this, new Product_FillProductCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillCategoryCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductTrans Product_FillCategoryCollection(ProductTrans poProductTrans) {
            // Request and response are both ProductTrans. Any category data the service provides
            // arrives on the returned instance.
            object[] results = this.Invoke("Product_FillCategoryCollection", new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_FillCategoryCollectionAsync(ProductTrans poProductTrans) {
            // Starts the category fill with no caller state.
            this.Product_FillCategoryCollectionAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_FillCategoryCollectionAsync(ProductTrans poProductTrans, object userState) {
            // Lazy, one-time creation of the category-fill callback.
            if ((this.Product_FillCategoryCollectionOperationCompleted == null)) {
                this.Product_FillCategoryCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_FillCategoryCollectionOperationCompleted);
            }
            // Runs in the background. The blocking counterpart sends the same request and waits
            // for it.
            this.InvokeAsync("Product_FillCategoryCollection", new object[] {
                        poProductTrans}, this.Product_FillCategoryCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Product_FillCategoryCollectionCompleted, passing Error and Cancelled through
        /// unchanged.
        /// </summary>
        private void OnProduct_FillCategoryCollectionOperationCompleted(object arg) {
            if ((this.Product_FillCategoryCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_FillCategoryCollectionCompleted(this, new Product_FillCategoryCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillInactiveInStoreCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductTrans Product_FillInactiveInStoreCollection(ProductTrans poProductTrans) {
            // Sends the product and returns the reply's product. The argument object itself is not
            // updated by this call.
            object[] results = this.Invoke("Product_FillInactiveInStoreCollection", new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_FillInactiveInStoreCollectionAsync(ProductTrans poProductTrans) {
            // Null-state overload of the asynchronous inactive-in-store fill.
            this.Product_FillInactiveInStoreCollectionAsync(poProductTrans, null);
        }
        
        /// <remarks/>
        public void Product_FillInactiveInStoreCollectionAsync(ProductTrans poProductTrans, object userState) {
            // Created on first use and reused afterwards.
            if ((this.Product_FillInactiveInStoreCollectionOperationCompleted == null)) {
                this.Product_FillInactiveInStoreCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_FillInactiveInStoreCollectionOperationCompleted);
            }
            // Each call carries its own userState, so one shared callback can serve many pending
            // requests.
            this.InvokeAsync("Product_FillInactiveInStoreCollection", new object[] {
                        poProductTrans}, this.Product_FillInactiveInStoreCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the inactive-in-store fill, built the same way as the handlers
        /// above.
        /// </summary>
        private void OnProduct_FillInactiveInStoreCollectionOperationCompleted(object arg) {
            if ((this.Product_FillInactiveInStoreCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_FillInactiveInStoreCollectionCompleted(this, new Product_FillInactiveInStoreCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_FillProductPricingCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ProductTrans Product_FillProductPricingCollection(ProductTrans poProductTrans) {
            // Blocking call that returns the product from the reply. A null first element comes
            // back as null because of the reference-type cast.
            object[] results = this.Invoke("Product_FillProductPricingCollection", new object[] {
                        poProductTrans});
            return ((ProductTrans)(results[0]));
        }
        
        /// <remarks/>
        public void Product_FillProductPricingCollectionAsync(ProductTrans poProductTrans) {
            // Forwards to the two-argument overload with a null user state. Completion is then
            // reported only through the matching Completed event.
            this.Product_FillProductPricingCollectionAsync(poProductTrans, null);
        }
    }
}
