/*
 * Wraps a set of remote SOAP operations on payment-method and price-calculation records in typed
 * methods on a client derived from SoapHttpClientProtocol. Most operations come in two forms. The
 * blocking form hands its arguments to Invoke and casts the first element of the returned array to
 * the declared type. The callback form hands the same arguments to InvokeAsync and later raises a
 * typed completion event. Both forms of one operation pass the same aiv.a expression as the
 * operation name, and each completion delegate is kept in a per-operation field that is created on
 * first use and then reused.
 */
using System.Xml.Serialization;
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the framework send the value of the named client member
        /// as a SOAP header on every request to this method. The SoapDocumentMethod attribute fixes
        /// the SOAPAction, the request and response namespaces, literal encoding and wrapped style,
        /// so the single integer argument travels as one child element inside a wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentMethodTrans PaymentMethod_Clone(int pipaymentMethodID) {
            // Invoke blocks until the response arrives and returns the response values with the
            // return value first; a SOAP fault surfaces here as an exception, not as a result. The
            // argument array must match the method's parameter list by position.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        pipaymentMethodID});
            // The cast only changes the static type of the deserialized response body, so a record
            // the server leaves empty reaches the caller as null.
            return ((PaymentMethodTrans)(results[0]));
        }

        /// <summary>
        /// Passes a null user state, so the completion handler sees UserState as null and cannot
        /// tell two concurrent clone calls apart by it.
        /// </summary>
        public void PaymentMethod_CloneAsync(int pipaymentMethodID) {
            this.PaymentMethod_CloneAsync(pipaymentMethodID, null);
        }

        /// <summary>
        /// userState travels untouched to the completion event's UserState and is also the token
        /// that CancelAsync takes to cancel this particular call.
        /// </summary>
        public void PaymentMethod_CloneAsync(int pipaymentMethodID, object userState) {
            // The delegate is built once per client instance and reused by every later clone call;
            // InvokeAsync posts it back through the synchronization context captured when the call
            // starts, so a UI caller gets the event on its own thread.
            if ((this.PaymentMethod_CloneOperationCompleted == null)) {
                this.PaymentMethod_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_CloneOperationCompleted);
            }
            // InvokeAsync returns at once; the result, any exception and the cancelled flag reach
            // the caller only through the callback and are never thrown from this method.
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        pipaymentMethodID}, this.PaymentMethod_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the protocol's InvokeCompletedEventArgs for this operation when the async call
        /// ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnPaymentMethod_CloneOperationCompleted(object arg) {
            // With no subscriber attached nothing observes the outcome, errors included, so
            // callers of the async form must subscribe before starting the call.
            if ((this.PaymentMethod_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the raw Results array, Error, Cancelled flag and UserState into the
                // operation's typed event args, so handlers read a typed result instead of
                // indexing an object array.
                this.PaymentMethod_CloneCompleted(this, new PaymentMethod_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding settings as the clone call; only the SOAPAction differs, and the
        /// server uses it to pick the delete operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PaymentMethod_Delete(int pipaymentMethodID) {
            // The id is sent as given with no local check, so zero or negative ids reach the
            // server unchanged and only its reply decides the outcome.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        pipaymentMethodID});
            // The response is unboxed to bool; because bool is a value type, a null first element
            // would raise NullReferenceException here instead of yielding false.
            return ((bool)(results[0]));
        }
        
        public void PaymentMethod_DeleteAsync(int pipaymentMethodID) {
            // Forwards with a null user state, so the caller keeps no per-call token to match the
            // completion event to this request.
            this.PaymentMethod_DeleteAsync(pipaymentMethodID, null);
        }

        public void PaymentMethod_DeleteAsync(int pipaymentMethodID, object userState) {
            // Lazily creates the delete callback on the first async delete; later calls reuse the
            // stored delegate instead of allocating a new one.
            if ((this.PaymentMethod_DeleteOperationCompleted == null)) {
                this.PaymentMethod_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_DeleteOperationCompleted);
            }
            // The request goes out on a background path, and the boolean reply arrives later
            // inside the completion event's Results array.
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        pipaymentMethodID}, this.PaymentMethod_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the delegate stored for delete operations, never directly by callers.
        /// </summary>
        private void OnPaymentMethod_DeleteOperationCompleted(object arg) {
            if ((this.PaymentMethod_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along unchanged, so a handler must check them
                // before reading the typed result of a failed or cancelled delete.
                this.PaymentMethod_DeleteCompleted(this, new PaymentMethod_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PaymentMethod_Exists(int pipaymentMethodID) {
            // For example PaymentMethod_Exists(7) sends a request whose only parameter element
            // holds 7 and returns whatever boolean the server puts in the first response value.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        pipaymentMethodID});
            // As with delete, the boolean comes from unboxing results[0], so the answer is
            // entirely the server's.
            return ((bool)(results[0]));
        }
        
        public void PaymentMethod_ExistsAsync(int pipaymentMethodID) {
            // Single-argument convenience overload; it adds nothing beyond a null user state.
            this.PaymentMethod_ExistsAsync(pipaymentMethodID, null);
        }

        public void PaymentMethod_ExistsAsync(int pipaymentMethodID, object userState) {
            // Each operation keeps its own callback field, so the exists completions never fire
            // the handlers of another operation even though they share the same pattern.
            if ((this.PaymentMethod_ExistsOperationCompleted == null)) {
                this.PaymentMethod_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_ExistsOperationCompleted);
            }
            // Sends the same operation name as the blocking form, so both forms reach one remote
            // method.
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        pipaymentMethodID}, this.PaymentMethod_ExistsOperationCompleted, userState);
        }
        
        private void OnPaymentMethod_ExistsOperationCompleted(object arg) {
            // The null check on the event keeps an unsubscribed client from throwing when the call
            // finishes.
            if ((this.PaymentMethod_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentMethod_ExistsCompleted(this, new PaymentMethod_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentMethodTrans PaymentMethod_GetByKey(int pipaymentMethodID) {
            // Returns a record fetched by its key. Clone and GetByKey share the same argument and
            // return types and differ only in SOAPAction and operation name, so swapping those two
            // values would quietly call the other operation.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        pipaymentMethodID});
            // The returned object is newly built by XML deserialization for this call, so changing
            // it has no effect on the server until it is sent back through a save method.
            return ((PaymentMethodTrans)(results[0]));
        }
        
        public void PaymentMethod_GetByKeyAsync(int pipaymentMethodID) {
            this.PaymentMethod_GetByKeyAsync(pipaymentMethodID, null);
        }

        public void PaymentMethod_GetByKeyAsync(int pipaymentMethodID, object userState) {
            // Built on first use; if two threads start their first GetByKey async call together,
            // each builds an equivalent delegate and one simply replaces the other.
            if ((this.PaymentMethod_GetByKeyOperationCompleted == null)) {
                this.PaymentMethod_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_GetByKeyOperationCompleted);
            }
            // The integer key is boxed into a one-element argument array, the same shape the
            // blocking form sends.
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        pipaymentMethodID}, this.PaymentMethod_GetByKeyOperationCompleted, userState);
        }
        
        private void OnPaymentMethod_GetByKeyOperationCompleted(object arg) {
            if ((this.PaymentMethod_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args let a handler read the fetched record directly instead of casting
                // Results[0] itself.
                this.PaymentMethod_GetByKeyCompleted(this, new PaymentMethod_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The record-taking methods use the same header and binding; the whole record object,
        /// rather than an id, becomes the body of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PaymentMethod_Save(PaymentMethodTrans poPaymentMethodTrans) {
            // The record is serialized into the request as XML, so only members the serializer can
            // write reach the server.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎ"), new object[] {
                        poPaymentMethodTrans});
            // Reports the server's boolean for the save; the passed record is not updated locally,
            // so a caller needing server-assigned values should use the save-and-get form.
            return ((bool)(results[0]));
        }
        
        public void PaymentMethod_SaveAsync(PaymentMethodTrans poPaymentMethodTrans) {
            this.PaymentMethod_SaveAsync(poPaymentMethodTrans, null);
        }

        public void PaymentMethod_SaveAsync(PaymentMethodTrans poPaymentMethodTrans, object userState) {
            // Stores the save callback on first use so repeated async saves share one delegate.
            if ((this.PaymentMethod_SaveOperationCompleted == null)) {
                this.PaymentMethod_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_SaveOperationCompleted);
            }
            // The record is serialized when the request is sent, so changes made to it after this
            // call but before sending may or may not be included.
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎ"), new object[] {
                        poPaymentMethodTrans}, this.PaymentMethod_SaveOperationCompleted, userState);
        }
        
        private void OnPaymentMethod_SaveOperationCompleted(object arg) {
            if ((this.PaymentMethod_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the save outcome in its typed event args, so a handler reads the boolean
                // without indexing Results itself.
                this.PaymentMethod_SaveCompleted(this, new PaymentMethod_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentMethodTrans PaymentMethod_SaveAndGet(PaymentMethodTrans poPaymentMethodTrans) {
            // Sends the record and asks the server to return it after saving, in one round trip
            // instead of a save followed by a fetch.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poPaymentMethodTrans});
            // The result is a new deserialized object distinct from the argument; callers should
            // continue with this returned record, since the argument keeps its pre-save values.
            return ((PaymentMethodTrans)(results[0]));
        }
        
        public void PaymentMethod_SaveAndGetAsync(PaymentMethodTrans poPaymentMethodTrans) {
            this.PaymentMethod_SaveAndGetAsync(poPaymentMethodTrans, null);
        }

        public void PaymentMethod_SaveAndGetAsync(PaymentMethodTrans poPaymentMethodTrans, object userState) {
            // Same lazy creation as the other operations, with a dedicated field so save-and-get
            // completions stay separate from plain save completions.
            if ((this.PaymentMethod_SaveAndGetOperationCompleted == null)) {
                this.PaymentMethod_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poPaymentMethodTrans}, this.PaymentMethod_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnPaymentMethod_SaveAndGetOperationCompleted(object arg) {
            if ((this.PaymentMethod_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the saved record through the typed args, provided Error is null and
                // Cancelled is false.
                this.PaymentMethod_SaveAndGetCompleted(this, new PaymentMethod_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PaymentMethod_Validate(PaymentMethodTrans poPaymentMethodTrans) {
            // Returns a string rather than a bool; its content and what an empty or null reply
            // means are decided by the server.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poPaymentMethodTrans});
            // The cast is a reference conversion, so a null reply passes through as null without
            // throwing.
            return ((string)(results[0]));
        }
        
        public void PaymentMethod_ValidateAsync(PaymentMethodTrans poPaymentMethodTrans) {
            this.PaymentMethod_ValidateAsync(poPaymentMethodTrans, null);
        }

        public void PaymentMethod_ValidateAsync(PaymentMethodTrans poPaymentMethodTrans, object userState) {
            // Creates the validate callback only once per client.
            if ((this.PaymentMethod_ValidateOperationCompleted == null)) {
                this.PaymentMethod_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_ValidateOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poPaymentMethodTrans}, this.PaymentMethod_ValidateOperationCompleted, userState);
        }
        
        private void OnPaymentMethod_ValidateOperationCompleted(object arg) {
            if ((this.PaymentMethod_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the server's validation string to subscribers through the typed args.
                this.PaymentMethod_ValidateCompleted(this, new PaymentMethod_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_FillPaymentMethodFieldCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentMethodTrans PaymentMethod_FillPaymentMethodFieldCollection(PaymentMethodTrans poPaymentMethodTrans) {
            // Sends the record and receives a record back; the argument is not filled in place, so
            // the caller must use the returned object to see the filled field collection.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒯᓒᓕᓕᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᒯᓒᓎᓕᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poPaymentMethodTrans});
            // The returned record is whatever the server sent back and shares no references with
            // the argument.
            return ((PaymentMethodTrans)(results[0]));
        }
        
        public void PaymentMethod_FillPaymentMethodFieldCollectionAsync(PaymentMethodTrans poPaymentMethodTrans) {
            this.PaymentMethod_FillPaymentMethodFieldCollectionAsync(poPaymentMethodTrans, null);
        }

        public void PaymentMethod_FillPaymentMethodFieldCollectionAsync(PaymentMethodTrans poPaymentMethodTrans, object userState) {
            // The fill operations each keep a separate callback, so the two fill calls can run
            // concurrently without mixing their events.
            if ((this.PaymentMethod_FillPaymentMethodFieldCollectionOperationCompleted == null)) {
                this.PaymentMethod_FillPaymentMethodFieldCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_FillPaymentMethodFieldCollectionOperationCompleted);
            }
            // Uses the same operation-name expression as the blocking fill call, so both forms
            // reach the same remote method.
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒯᓒᓕᓕᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᒯᓒᓎᓕᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poPaymentMethodTrans}, this.PaymentMethod_FillPaymentMethodFieldCollectionOperationCompleted, userState);
        }
        
        private void OnPaymentMethod_FillPaymentMethodFieldCollectionOperationCompleted(object arg) {
            if ((this.PaymentMethod_FillPaymentMethodFieldCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PaymentMethod_FillPaymentMethodFieldCollectionCompleted(this, new PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PaymentMethod_FillStorePaymentMethodCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentMethodTrans PaymentMethod_FillStorePaymentMethodCollection(PaymentMethodTrans poPaymentMethodTrans) {
            // Same shape as the field-collection fill, but it asks the server for the store-level
            // payment-method collection; only the returned record carries that collection.
            object[] results = this.Invoke(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒯᓒᓕᓕᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poPaymentMethodTrans});
            // Returns the new record produced from the response, leaving the argument exactly as
            // it was before the call.
            return ((PaymentMethodTrans)(results[0]));
        }
        
        public void PaymentMethod_FillStorePaymentMethodCollectionAsync(PaymentMethodTrans poPaymentMethodTrans) {
            this.PaymentMethod_FillStorePaymentMethodCollectionAsync(poPaymentMethodTrans, null);
        }

        public void PaymentMethod_FillStorePaymentMethodCollectionAsync(PaymentMethodTrans poPaymentMethodTrans, object userState) {
            if ((this.PaymentMethod_FillStorePaymentMethodCollectionOperationCompleted == null)) {
                this.PaymentMethod_FillStorePaymentMethodCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPaymentMethod_FillStorePaymentMethodCollectionOperationCompleted);
            }
            // Starts the store-collection fill on a background path; its filled record arrives
            // later in the completion event's Results array.
            this.InvokeAsync(aiv.a("ᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒯᓒᓕᓕᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poPaymentMethodTrans}, this.PaymentMethod_FillStorePaymentMethodCollectionOperationCompleted, userState);
        }
        
        private void OnPaymentMethod_FillStorePaymentMethodCollectionOperationCompleted(object arg) {
            if ((this.PaymentMethod_FillStorePaymentMethodCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give handlers the filled record without any manual cast of
                // Results.
                this.PaymentMethod_FillStorePaymentMethodCollectionCompleted(this, new PaymentMethod_FillStorePaymentMethodCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The price-calculation operations repeat the payment-method pattern with their own
        /// SOAPActions and their own record type; the header is attached in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PriceCalculationTrans PriceCalculation_Clone(int piPriceCalculationID) {
            // Sends the price-calculation id and expects a price-calculation record in return.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piPriceCalculationID});
            // A response of a different record type would fail this cast with
            // InvalidCastException, so the declared return type must match what the server sends.
            return ((PriceCalculationTrans)(results[0]));
        }
        
        public void PriceCalculation_CloneAsync(int piPriceCalculationID) {
            this.PriceCalculation_CloneAsync(piPriceCalculationID, null);
        }

        public void PriceCalculation_CloneAsync(int piPriceCalculationID, object userState) {
            // The price-calculation callbacks have fields of their own, separate from the
            // payment-method ones.
            if ((this.PriceCalculation_CloneOperationCompleted == null)) {
                this.PriceCalculation_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piPriceCalculationID}, this.PriceCalculation_CloneOperationCompleted, userState);
        }
        
        private void OnPriceCalculation_CloneOperationCompleted(object arg) {
            if ((this.PriceCalculation_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion for a price-calculation clone is raised only on the price-calculation
                // event, never on the payment-method clone event.
                this.PriceCalculation_CloneCompleted(this, new PriceCalculation_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PriceCalculation_Delete(int piPriceCalculationID) {
            // The delete is identified by the id alone; the server's reply decides whether it
            // counts as done.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piPriceCalculationID});
            // Unboxes the reply to bool, so a missing value fails here instead of being read as
            // false.
            return ((bool)(results[0]));
        }
        
        public void PriceCalculation_DeleteAsync(int piPriceCalculationID) {
            this.PriceCalculation_DeleteAsync(piPriceCalculationID, null);
        }

        public void PriceCalculation_DeleteAsync(int piPriceCalculationID, object userState) {
            // The delegate is created once and reused for every later async price-calculation
            // delete.
            if ((this.PriceCalculation_DeleteOperationCompleted == null)) {
                this.PriceCalculation_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piPriceCalculationID}, this.PriceCalculation_DeleteOperationCompleted, userState);
        }
        
        private void OnPriceCalculation_DeleteOperationCompleted(object arg) {
            if ((this.PriceCalculation_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceCalculation_DeleteCompleted(this, new PriceCalculation_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PriceCalculation_Exists(int piPriceCalculationID) {
            // Asks the server whether the id exists; nothing is cached, so each call makes a fresh
            // round trip.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piPriceCalculationID});
            return ((bool)(results[0]));
        }
        
        public void PriceCalculation_ExistsAsync(int piPriceCalculationID) {
            this.PriceCalculation_ExistsAsync(piPriceCalculationID, null);
        }

        public void PriceCalculation_ExistsAsync(int piPriceCalculationID, object userState) {
            // First use creates the callback; later exists checks reuse it.
            if ((this.PriceCalculation_ExistsOperationCompleted == null)) {
                this.PriceCalculation_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piPriceCalculationID}, this.PriceCalculation_ExistsOperationCompleted, userState);
        }
        
        private void OnPriceCalculation_ExistsOperationCompleted(object arg) {
            if ((this.PriceCalculation_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceCalculation_ExistsCompleted(this, new PriceCalculation_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PriceCalculationTrans PriceCalculation_GetByKey(int piPriceCalculationID) {
            // Fetches the price-calculation record with this key as a new deserialized object.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piPriceCalculationID});
            return ((PriceCalculationTrans)(results[0]));
        }
        
        public void PriceCalculation_GetByKeyAsync(int piPriceCalculationID) {
            this.PriceCalculation_GetByKeyAsync(piPriceCalculationID, null);
        }

        public void PriceCalculation_GetByKeyAsync(int piPriceCalculationID, object userState) {
            // Same lazy delegate setup as the other fetch operation, kept in a separate field.
            if ((this.PriceCalculation_GetByKeyOperationCompleted == null)) {
                this.PriceCalculation_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piPriceCalculationID}, this.PriceCalculation_GetByKeyOperationCompleted, userState);
        }
        
        private void OnPriceCalculation_GetByKeyOperationCompleted(object arg) {
            if ((this.PriceCalculation_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceCalculation_GetByKeyCompleted(this, new PriceCalculation_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PriceCalculation_Save(PriceCalculationTrans poPriceCalculationTrans) {
            // Sends the full price-calculation record; the boolean reply is the only feedback, and
            // the argument is left unchanged.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒼᓊᓟᓎ"), new object[] {
                        poPriceCalculationTrans});
            return ((bool)(results[0]));
        }
        
        public void PriceCalculation_SaveAsync(PriceCalculationTrans poPriceCalculationTrans) {
            this.PriceCalculation_SaveAsync(poPriceCalculationTrans, null);
        }

        public void PriceCalculation_SaveAsync(PriceCalculationTrans poPriceCalculationTrans, object userState) {
            // The save callback is created on the first async save and reused after that.
            if ((this.PriceCalculation_SaveOperationCompleted == null)) {
                this.PriceCalculation_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceCalculation_SaveOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒼᓊᓟᓎ"), new object[] {
                        poPriceCalculationTrans}, this.PriceCalculation_SaveOperationCompleted, userState);
        }
        
        private void OnPriceCalculation_SaveOperationCompleted(object arg) {
            if ((this.PriceCalculation_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the save boolean to subscribers along with Error and Cancelled, which must
                // be checked first.
                this.PriceCalculation_SaveCompleted(this, new PriceCalculation_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PriceCalculation_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PriceCalculationTrans PriceCalculation_SaveAndGet(PriceCalculationTrans poPriceCalculationTrans) {
            // Saves and returns the stored price-calculation record in one round trip; the caller
            // should continue with the returned object rather than the argument.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓒᓌᓎᒬᓊᓕᓌᓞᓕᓊᓝᓒᓘᓗᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poPriceCalculationTrans});
            // Casts the response body to the record type, passing null through when the server
            // returns no record.
            return ((PriceCalculationTrans)(results[0]));
        }
    }
}
