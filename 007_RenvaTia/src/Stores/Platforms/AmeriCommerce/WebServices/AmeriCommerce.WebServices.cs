#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header attribute makes the framework serialize the current value of the member named
        /// AmeriCommerceHeaderInfoValue into the request's SOAP header on every call, sync or
        /// async. The document-method attribute fixes the action string and the XML namespace of
        /// the request and response wrappers. It also selects literal, schema-based serialization
        /// rather than SOAP encoding, and a wrapped style in which the arguments sit inside one
        /// element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustmentType_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingRateAdjustmentType_Exists(int piID) {
            // Invoke finds this method by the exact name given, to read its SOAP attributes, so
            // the string must match the C# method name. The array must list the arguments in the
            // method's parameter order. The call blocks until the response is parsed, and a server
            // fault or transport failure surfaces as an exception, such as SoapException or
            // WebException, instead of a return value.
            object[] results = this.Invoke("ShippingRateAdjustmentType_Exists", new object[] {
                        piID});
            // Element 0 holds the deserialized return value and is unboxed straight to bool. For a
            // response of true, results is {true} and the method returns true. A null element 0
            // would throw on unboxing rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so concurrent calls made through this overload cannot be told
        /// apart by state when they complete.
        /// </summary>
        public void ShippingRateAdjustmentType_ExistsAsync(int piID) {
            this.ShippingRateAdjustmentType_ExistsAsync(piID, null);
        }
        
        /// <summary>
        /// Returns at once without waiting. The outcome, including any exception, reaches the
        /// caller only through the ShippingRateAdjustmentType_ExistsCompleted event. userState is
        /// not sent to the server; it is handed back in the event args so a completion can be
        /// matched to the call that started it.
        /// </summary>
        public void ShippingRateAdjustmentType_ExistsAsync(int piID, object userState) {
            // The callback delegate is built on the first async call and reused by later ones, so
            // repeated calls do not allocate a new delegate each time.
            if ((this.ShippingRateAdjustmentType_ExistsOperationCompleted == null)) {
                this.ShippingRateAdjustmentType_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustmentType_ExistsOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context at this point and later
            // posts the callback through it. On a thread with a UI or ASP.NET context, the
            // completion therefore runs on that context rather than on a pool thread.
            this.InvokeAsync("ShippingRateAdjustmentType_Exists", new object[] {
                        piID}, this.ShippingRateAdjustmentType_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per async call however it ends: success, error or cancellation. The framework
        /// supplies an InvokeCompletedEventArgs typed as object.
        /// </summary>
        private void OnShippingRateAdjustmentType_ExistsOperationCompleted(object arg) {
            // The subscriber check happens at completion time, so a handler added after the call
            // started still receives it. With no subscriber, the result and any error are dropped
            // silently.
            if ((this.ShippingRateAdjustmentType_ExistsCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Re-wraps the raw results array, error, cancel flag and user state in the
                // operation-specific args type, with this proxy as sender. The Results array here
                // is the same shape the blocking path reads element 0 of.
                this.ShippingRateAdjustmentType_ExistsCompleted(this, new ShippingRateAdjustmentType_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and SOAP binding as the existence check, applied to the fetch-by-key
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustmentType_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingRateAdjustmentTypeTrans ShippingRateAdjustmentType_GetByKey(int piID) {
            // piID is the only wrapped argument. Invoke does not check it locally, so zero or
            // negative keys go to the server as they are.
            object[] results = this.Invoke("ShippingRateAdjustmentType_GetByKey", new object[] {
                        piID});
            // Element 0 is cast to a reference type, so a null element comes back as a null record
            // instead of throwing. A caller that dereferences the result without checking fails at
            // that later point, not here.
            return ((ShippingRateAdjustmentTypeTrans)(results[0]));
        }
        
        public void ShippingRateAdjustmentType_GetByKeyAsync(int piID) {
            this.ShippingRateAdjustmentType_GetByKeyAsync(piID, null);
        }
        
        /// <summary>
        /// Same lazy callback and user-state handling as the existence check, for the fetch-by-key
        /// operation.
        /// </summary>
        public void ShippingRateAdjustmentType_GetByKeyAsync(int piID, object userState) {
            if ((this.ShippingRateAdjustmentType_GetByKeyOperationCompleted == null)) {
                this.ShippingRateAdjustmentType_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustmentType_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustmentType_GetByKey", new object[] {
                        piID}, this.ShippingRateAdjustmentType_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ShippingRateAdjustmentType_GetByKeyCompleted only when it has a handler.
        /// Otherwise the fetched record or the error is discarded.
        /// </summary>
        private void OnShippingRateAdjustmentType_GetByKeyOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustmentType_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustmentType_GetByKeyCompleted(this, new ShippingRateAdjustmentType_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two attributes appear in the opposite order to the fetch above. Attribute order has
        /// no effect, so the SOAP binding is the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustmentType_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ShippingRateAdjustmentType_Save(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans) {
            // The transfer object is serialized into the request body by the XML serializer. Only
            // the boolean in element 0 comes back, and the argument instance is not updated from
            // the response.
            object[] results = this.Invoke("ShippingRateAdjustmentType_Save", new object[] {
                        poShippingRateAdjustmentTypeTrans});
            // Unboxes element 0 to bool, with the same throw on a null element as the existence
            // check.
            return ((bool)(results[0]));
        }
        
        public void ShippingRateAdjustmentType_SaveAsync(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans) {
            this.ShippingRateAdjustmentType_SaveAsync(poShippingRateAdjustmentTypeTrans, null);
        }
        
        /// <summary>
        /// Queues the save and returns immediately. Success or failure shows up only in
        /// ShippingRateAdjustmentType_SaveCompleted, along with the userState passed here.
        /// </summary>
        public void ShippingRateAdjustmentType_SaveAsync(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans, object userState) {
            if ((this.ShippingRateAdjustmentType_SaveOperationCompleted == null)) {
                this.ShippingRateAdjustmentType_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustmentType_SaveOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustmentType_Save", new object[] {
                        poShippingRateAdjustmentTypeTrans}, this.ShippingRateAdjustmentType_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the save outcome. Without a subscriber, an error from an async save is never
        /// observed by the caller.
        /// </summary>
        private void OnShippingRateAdjustmentType_SaveOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustmentType_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustmentType_SaveCompleted(this, new ShippingRateAdjustmentType_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as Save. The response, however, carries a full transfer object instead of a
        /// boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustmentType_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingRateAdjustmentTypeTrans ShippingRateAdjustmentType_SaveAndGet(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans) {
            // Sends the same wrapped argument as Save; only the deserialized result differs.
            object[] results = this.Invoke("ShippingRateAdjustmentType_SaveAndGet", new object[] {
                        poShippingRateAdjustmentTypeTrans});
            // The result is a new ShippingRateAdjustmentTypeTrans built from the response,
            // separate from poShippingRateAdjustmentTypeTrans. The argument keeps its pre-call
            // values, so any changed fields must be read from the returned instance. A null
            // element 0 gives a null result.
            return ((ShippingRateAdjustmentTypeTrans)(results[0]));
        }
        
        public void ShippingRateAdjustmentType_SaveAndGetAsync(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans) {
            this.ShippingRateAdjustmentType_SaveAndGetAsync(poShippingRateAdjustmentTypeTrans, null);
        }
        
        /// <summary>
        /// Async twin of SaveAndGet. The returned record is reachable only through the args of
        /// ShippingRateAdjustmentType_SaveAndGetCompleted.
        /// </summary>
        public void ShippingRateAdjustmentType_SaveAndGetAsync(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans, object userState) {
            if ((this.ShippingRateAdjustmentType_SaveAndGetOperationCompleted == null)) {
                this.ShippingRateAdjustmentType_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustmentType_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustmentType_SaveAndGet", new object[] {
                        poShippingRateAdjustmentTypeTrans}, this.ShippingRateAdjustmentType_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw results through unchanged. Extracting the record from element 0 is left
        /// to the event-args type.
        /// </summary>
        private void OnShippingRateAdjustmentType_SaveAndGetOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustmentType_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustmentType_SaveAndGetCompleted(this, new ShippingRateAdjustmentType_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the validate operation, which sends a transfer object and receives text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustmentType_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string ShippingRateAdjustmentType_Validate(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans) {
            // Sends the whole object exactly as Save would, so a caller can check a record before
            // saving it with the same data.
            object[] results = this.Invoke("ShippingRateAdjustmentType_Validate", new object[] {
                        poShippingRateAdjustmentTypeTrans});
            // Returns whatever string the response holds in element 0. A null element casts to
            // null without error, and this method does not interpret an empty or null message.
            return ((string)(results[0]));
        }
        
        public void ShippingRateAdjustmentType_ValidateAsync(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans) {
            this.ShippingRateAdjustmentType_ValidateAsync(poShippingRateAdjustmentTypeTrans, null);
        }
        
        /// <summary>
        /// Non-blocking validate. The message string arrives in
        /// ShippingRateAdjustmentType_ValidateCompleted together with the userState given here.
        /// </summary>
        public void ShippingRateAdjustmentType_ValidateAsync(ShippingRateAdjustmentTypeTrans poShippingRateAdjustmentTypeTrans, object userState) {
            if ((this.ShippingRateAdjustmentType_ValidateOperationCompleted == null)) {
                this.ShippingRateAdjustmentType_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustmentType_ValidateOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustmentType_Validate", new object[] {
                        poShippingRateAdjustmentTypeTrans}, this.ShippingRateAdjustmentType_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Validation results are delivered only if ShippingRateAdjustmentType_ValidateCompleted
        /// has a handler at completion time.
        /// </summary>
        private void OnShippingRateAdjustmentType_ValidateOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustmentType_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustmentType_ValidateCompleted(this, new ShippingRateAdjustmentType_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the shipping rule clone operation. Like every other operation here, it
        /// carries the same SOAP header member.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRule_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingRuleTrans ShippingRule_Clone(int pishippingRuleID) {
            // Sends only the rule key; the server is asked to produce the copy, and no rule data
            // is sent.
            object[] results = this.Invoke("ShippingRule_Clone", new object[] {
                        pishippingRuleID});
            // The response's element 0 becomes the returned ShippingRuleTrans. A null element
            // yields null rather than an exception.
            return ((ShippingRuleTrans)(results[0]));
        }
        
        public void ShippingRule_CloneAsync(int pishippingRuleID) {
            this.ShippingRule_CloneAsync(pishippingRuleID, null);
        }
        
        /// <summary>
        /// Same caching of the callback delegate as the other operations. The delegate field is
        /// specific to clone, so concurrent clones and deletes do not share a callback.
        /// </summary>
        public void ShippingRule_CloneAsync(int pishippingRuleID, object userState) {
            if ((this.ShippingRule_CloneOperationCompleted == null)) {
                this.ShippingRule_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRule_CloneOperationCompleted);
            }
            this.InvokeAsync("ShippingRule_Clone", new object[] {
                        pishippingRuleID}, this.ShippingRule_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an async clone. The new rule reaches callers only via
        /// ShippingRule_CloneCompleted.
        /// </summary>
        private void OnShippingRule_CloneOperationCompleted(object arg) {
            if ((this.ShippingRule_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRule_CloneCompleted(this, new ShippingRule_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for rule deletion, keyed by the same integer rule key as clone, exists and
        /// fetch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRule_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ShippingRule_Delete(int pishippingRuleID) {
            // Blocks until the server answers. A fault raises an exception, so a returned false is
            // a normal server answer, not a transport failure.
            object[] results = this.Invoke("ShippingRule_Delete", new object[] {
                        pishippingRuleID});
            // Unboxes element 0 to bool, so a null element throws instead of being read as false.
            return ((bool)(results[0]));
        }
        
        public void ShippingRule_DeleteAsync(int pishippingRuleID) {
            this.ShippingRule_DeleteAsync(pishippingRuleID, null);
        }
        
        /// <summary>
        /// Queues the delete. The caller learns the outcome only from ShippingRule_DeleteCompleted.
        /// </summary>
        public void ShippingRule_DeleteAsync(int pishippingRuleID, object userState) {
            if ((this.ShippingRule_DeleteOperationCompleted == null)) {
                this.ShippingRule_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRule_DeleteOperationCompleted);
            }
            this.InvokeAsync("ShippingRule_Delete", new object[] {
                        pishippingRuleID}, this.ShippingRule_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// An async delete whose error goes unhandled disappears here when no handler is attached.
        /// </summary>
        private void OnShippingRule_DeleteOperationCompleted(object arg) {
            if ((this.ShippingRule_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRule_DeleteCompleted(this, new ShippingRule_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the rule existence check, mirroring the adjustment-type check above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRule_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ShippingRule_Exists(int pishippingRuleID) {
            // A single integer argument in the wrapped request, with no local range check on
            // pishippingRuleID.
            object[] results = this.Invoke("ShippingRule_Exists", new object[] {
                        pishippingRuleID});
            // Example: a response of false gives results {false}, and the method returns false. A
            // null element throws on unboxing.
            return ((bool)(results[0]));
        }
        
        public void ShippingRule_ExistsAsync(int pishippingRuleID) {
            this.ShippingRule_ExistsAsync(pishippingRuleID, null);
        }
        
        /// <summary>
        /// Each operation keeps its own cached callback, so the exists and fetch completions are
        /// routed to their own events.
        /// </summary>
        public void ShippingRule_ExistsAsync(int pishippingRuleID, object userState) {
            if ((this.ShippingRule_ExistsOperationCompleted == null)) {
                this.ShippingRule_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRule_ExistsOperationCompleted);
            }
            this.InvokeAsync("ShippingRule_Exists", new object[] {
                        pishippingRuleID}, this.ShippingRule_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the boolean answer through ShippingRule_ExistsCompleted, if a handler is
        /// attached when the call ends.
        /// </summary>
        private void OnShippingRule_ExistsOperationCompleted(object arg) {
            if ((this.ShippingRule_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRule_ExistsCompleted(this, new ShippingRule_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for fetching one shipping rule by key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRule_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ShippingRuleTrans ShippingRule_GetByKey(int pishippingRuleID) {
            // Blocks the calling thread for the full round trip. Use the async overloads below to
            // avoid holding a UI thread.
            object[] results = this.Invoke("ShippingRule_GetByKey", new object[] {
                        pishippingRuleID});
            // A reference cast, so a null element 0 becomes a null rule. Callers should test the
            // result before use.
            return ((ShippingRuleTrans)(results[0]));
        }
        
        public void ShippingRule_GetByKeyAsync(int pishippingRuleID) {
            this.ShippingRule_GetByKeyAsync(pishippingRuleID, null);
        }
        
        /// <summary>
        /// The fetched rule arrives in ShippingRule_GetByKeyCompleted. userState lets several
        /// parallel fetches be matched to their keys.
        /// </summary>
        public void ShippingRule_GetByKeyAsync(int pishippingRuleID, object userState) {
            if ((this.ShippingRule_GetByKeyOperationCompleted == null)) {
                this.ShippingRule_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRule_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("ShippingRule_GetByKey", new object[] {
                        pishippingRuleID}, this.ShippingRule_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context that was current when ShippingRule_GetByKeyAsync was
        /// called.
        /// </summary>
        private void OnShippingRule_GetByKeyOperationCompleted(object arg) {
            if ((this.ShippingRule_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRule_GetByKeyCompleted(this, new ShippingRule_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for saving a shipping rule. Its response holds only a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRule_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingRule_Save(ShippingRuleTrans poShippingRuleTrans) {
            // The rule object is serialized as sent. Server-side changes, such as a newly assigned
            // key, are not written back into poShippingRuleTrans.
            object[] results = this.Invoke("ShippingRule_Save", new object[] {
                        poShippingRuleTrans});
            // Unboxes element 0. A null element throws rather than reading as false.
            return ((bool)(results[0]));
        }
        
        public void ShippingRule_SaveAsync(ShippingRuleTrans poShippingRuleTrans) {
            this.ShippingRule_SaveAsync(poShippingRuleTrans, null);
        }
        
        /// <summary>
        /// Non-blocking save. The boolean and any error come back in ShippingRule_SaveCompleted.
        /// </summary>
        public void ShippingRule_SaveAsync(ShippingRuleTrans poShippingRuleTrans, object userState) {
            if ((this.ShippingRule_SaveOperationCompleted == null)) {
                this.ShippingRule_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRule_SaveOperationCompleted);
            }
            this.InvokeAsync("ShippingRule_Save", new object[] {
                        poShippingRuleTrans}, this.ShippingRule_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the save outcome if a handler is attached; otherwise the outcome is lost.
        /// </summary>
        private void OnShippingRule_SaveOperationCompleted(object arg) {
            if ((this.ShippingRule_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRule_SaveCompleted(this, new ShippingRule_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for save-and-return on a shipping rule.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRule_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ShippingRuleTrans ShippingRule_SaveAndGet(ShippingRuleTrans poShippingRuleTrans) {
            // Sends the same wrapped argument as ShippingRule_Save. What changes is what the
            // response holds.
            object[] results = this.Invoke("ShippingRule_SaveAndGet", new object[] {
                        poShippingRuleTrans});
            // Returns a fresh ShippingRuleTrans from the response, separate from the argument. The
            // argument is left as it was, so any values set during the save must be read from this
            // result. Null is returned as is.
            return ((ShippingRuleTrans)(results[0]));
        }
        
        public void ShippingRule_SaveAndGetAsync(ShippingRuleTrans poShippingRuleTrans) {
            this.ShippingRule_SaveAndGetAsync(poShippingRuleTrans, null);
        }
        
        /// <summary>
        /// Non-blocking form. The saved rule is available only through
        /// ShippingRule_SaveAndGetCompleted.
        /// </summary>
        public void ShippingRule_SaveAndGetAsync(ShippingRuleTrans poShippingRuleTrans, object userState) {
            if ((this.ShippingRule_SaveAndGetOperationCompleted == null)) {
                this.ShippingRule_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRule_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ShippingRule_SaveAndGet", new object[] {
                        poShippingRuleTrans}, this.ShippingRule_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the response for ShippingRule_SaveAndGetCompleted. When Error is set, the results
        /// it carries come from a failed call.
        /// </summary>
        private void OnShippingRule_SaveAndGetOperationCompleted(object arg) {
            if ((this.ShippingRule_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRule_SaveAndGetCompleted(this, new ShippingRule_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for validating a shipping rule. A string comes back, not a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRule_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ShippingRule_Validate(ShippingRuleTrans poShippingRuleTrans) {
            // Sends the full rule, so a caller can check the same data it would pass to
            // ShippingRule_Save.
            object[] results = this.Invoke("ShippingRule_Validate", new object[] {
                        poShippingRuleTrans});
            // The string in element 0 is returned unchanged. A null element casts to null, and no
            // local meaning is given to empty or null.
            return ((string)(results[0]));
        }
        
        public void ShippingRule_ValidateAsync(ShippingRuleTrans poShippingRuleTrans) {
            this.ShippingRule_ValidateAsync(poShippingRuleTrans, null);
        }
        
        /// <summary>
        /// Non-blocking validate. The message comes back in ShippingRule_ValidateCompleted.
        /// </summary>
        public void ShippingRule_ValidateAsync(ShippingRuleTrans poShippingRuleTrans, object userState) {
            if ((this.ShippingRule_ValidateOperationCompleted == null)) {
                this.ShippingRule_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRule_ValidateOperationCompleted);
            }
            this.InvokeAsync("ShippingRule_Validate", new object[] {
                        poShippingRuleTrans}, this.ShippingRule_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ShippingRule_ValidateCompleted with the message or error when a handler exists.
        /// </summary>
        private void OnShippingRule_ValidateOperationCompleted(object arg) {
            if ((this.ShippingRule_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRule_ValidateCompleted(this, new ShippingRule_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for saving an order shipping item record under the same header and namespace
        /// rules as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderShippingOrderItems_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderShippingOrderItems_Save(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans) {
            // Serializes the whole OrderShippingOrderItemsTrans into the request. The local
            // instance is not updated from the reply.
            object[] results = this.Invoke("OrderShippingOrderItems_Save", new object[] {
                        poOrderShippingOrderItemsTrans});
            // Unboxes the boolean in element 0. A null element throws on unboxing.
            return ((bool)(results[0]));
        }
        
        public void OrderShippingOrderItems_SaveAsync(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans) {
            this.OrderShippingOrderItems_SaveAsync(poOrderShippingOrderItemsTrans, null);
        }
        
        /// <summary>
        /// Queues the save. Its boolean result and any error are reported through
        /// OrderShippingOrderItems_SaveCompleted.
        /// </summary>
        public void OrderShippingOrderItems_SaveAsync(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans, object userState) {
            if ((this.OrderShippingOrderItems_SaveOperationCompleted == null)) {
                this.OrderShippingOrderItems_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderShippingOrderItems_SaveOperationCompleted);
            }
            this.InvokeAsync("OrderShippingOrderItems_Save", new object[] {
                        poOrderShippingOrderItemsTrans}, this.OrderShippingOrderItems_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the save outcome only when a handler is attached at completion time.
        /// </summary>
        private void OnOrderShippingOrderItems_SaveOperationCompleted(object arg) {
            if ((this.OrderShippingOrderItems_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderShippingOrderItems_SaveCompleted(this, new OrderShippingOrderItems_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for save-and-return on an order shipping item record.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderShippingOrderItems_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderShippingOrderItemsTrans OrderShippingOrderItems_SaveAndGet(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans) {
            // Sends the same wrapped argument as OrderShippingOrderItems_Save.
            object[] results = this.Invoke("OrderShippingOrderItems_SaveAndGet", new object[] {
                        poOrderShippingOrderItemsTrans});
            // The returned object is deserialized from the response and is separate from the
            // argument. A null element 0 gives null.
            return ((OrderShippingOrderItemsTrans)(results[0]));
        }
        
        public void OrderShippingOrderItems_SaveAndGetAsync(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans) {
            this.OrderShippingOrderItems_SaveAndGetAsync(poOrderShippingOrderItemsTrans, null);
        }
        
        /// <summary>
        /// Builds this operation's callback delegate on first use and then reuses it. The saved
        /// record reaches callers only through the completion that delegate triggers, along with
        /// the userState passed here.
        /// </summary>
        public void OrderShippingOrderItems_SaveAndGetAsync(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans, object userState) {
            if ((this.OrderShippingOrderItems_SaveAndGetOperationCompleted == null)) {
                this.OrderShippingOrderItems_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderShippingOrderItems_SaveAndGetOperationCompleted);
            }
            // Starts the background round trip and returns immediately. Nothing here waits for or
            // inspects the result.
            this.InvokeAsync("OrderShippingOrderItems_SaveAndGet", new object[] {
                        poOrderShippingOrderItemsTrans}, this.OrderShippingOrderItems_SaveAndGetOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
