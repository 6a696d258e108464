/*
 * Client calls for remote SOAP operations on shipping provider services, shipping rate adjustments
 * and shipping rate adjustment types. Each operation is sent by name to the remote service, and
 * its reply is cast back to a typed result. Each operation has a blocking form, which calls Invoke
 * and reads the return value from slot 0 of the result array, and an asynchronous form, which
 * calls InvokeAsync and later raises a completion event. The asynchronous forms use per-operation
 * SendOrPostCallback fields, created on first use, that route the finished call to a private
 * handler; the handler wraps the outcome for event subscribers. The header member named in each
 * SoapHeader attribute is attached to every request, so set it before making calls.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the existence check without blocking. The reply arrives through the
        /// ShippingProviderService_ExistsCompleted event, not a return value, so subscribe before
        /// calling or the outcome is lost. userState is carried unchanged into the event args. It
        /// also keys this pending call inside the protocol, so CancelAsync(userState) can cancel
        /// it, and a second pending call with the same state on this client is rejected.
        /// </summary>
        public void ShippingProviderService_ExistsAsync(int pishippingProviderServiceID, object userState) {
            // The callback delegate is built once and kept in the field, so repeated async calls
            // reuse one instance instead of allocating a new one each time.
            if ((this.ShippingProviderService_ExistsOperationCompleted == null)) {
                this.ShippingProviderService_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_ExistsOperationCompleted);
            }
            // The operation name must match the attributed method of this class, because the
            // protocol looks up that method's action, namespaces and header bindings by this name.
            // The id is boxed as the only element of the parameter array.
            this.InvokeAsync("ShippingProviderService_Exists", new object[] {
                        pishippingProviderServiceID}, this.ShippingProviderService_ExistsOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the protocol finishes the call. It runs on the synchronization context that
        /// was current when InvokeAsync was called (for example a UI thread), not on a network
        /// thread.
        /// </summary>
        private void OnShippingProviderService_ExistsOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancellation flag are all dropped,
            // so an async call made without a handler reports nothing at all.
            if ((this.ShippingProviderService_ExistsCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs built from the finished request.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. The
                // handler therefore gets back the exact userState passed to the Async call and can
                // use it to tell overlapping calls apart.
                this.ShippingProviderService_ExistsCompleted(this, new ShippingProviderService_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one shipping provider service record by its id and blocks until the reply
        /// arrives. The attributes make this a document/literal wrapped call: the id travels inside
        /// an element named after the operation, and the header object is attached to the request.
        /// A SOAP fault from the server surfaces as a SoapException thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ShippingProviderServiceTrans ShippingProviderService_GetByKey(int pishippingProviderServiceID) {
            // Invoke serializes the array elements in order against this method's parameter list,
            // so the array must list the arguments exactly as the method declares them.
            object[] results = this.Invoke("ShippingProviderService_GetByKey", new object[] {
                        pishippingProviderServiceID});
            // The operation's return value sits at index 0 of the results. A reference-type cast
            // lets a nil reply come back as null instead of throwing.
            return ((ShippingProviderServiceTrans)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState. The record arrives later on
        /// ShippingProviderService_GetByKeyCompleted.
        /// </summary>
        public void ShippingProviderService_GetByKeyAsync(int pishippingProviderServiceID) {
            this.ShippingProviderService_GetByKeyAsync(pishippingProviderServiceID, null);
        }
        
        /// <summary>
        /// Queues the same request that the blocking ShippingProviderService_GetByKey sends, with
        /// the same header, and returns at once.
        /// </summary>
        public void ShippingProviderService_GetByKeyAsync(int pishippingProviderServiceID, object userState) {
            if ((this.ShippingProviderService_GetByKeyOperationCompleted == null)) {
                this.ShippingProviderService_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_GetByKeyOperationCompleted);
            }
            // The shared completion field is passed as the callback, so every GetByKey async call
            // ends in OnShippingProviderService_GetByKeyOperationCompleted.
            this.InvokeAsync("ShippingProviderService_GetByKey", new object[] {
                        pishippingProviderServiceID}, this.ShippingProviderService_GetByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards a finished GetByKey call to subscribers. The fetched record is only reachable
        /// through the event args built here.
        /// </summary>
        private void OnShippingProviderService_GetByKeyOperationCompleted(object arg) {
            if ((this.ShippingProviderService_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_GetByKeyCompleted(this, new ShippingProviderService_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a shipping provider service record to be stored and returns the server's boolean
        /// reply. The whole object is XML-serialized as the single wrapped parameter, so only its
        /// public serializable state reaches the server. The order of the two attributes has no
        /// effect.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingProviderService_Save(ShippingProviderServiceTrans poShippingProviderServiceTrans) {
            object[] results = this.Invoke("ShippingProviderService_Save", new object[] {
                        poShippingProviderServiceTrans});
            // Unboxing to bool needs a boolean in slot 0. A reply with no value makes this cast
            // throw rather than yield false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Convenience overload with a null userState. The boolean reply arrives on
        /// ShippingProviderService_SaveCompleted.
        /// </summary>
        public void ShippingProviderService_SaveAsync(ShippingProviderServiceTrans poShippingProviderServiceTrans) {
            this.ShippingProviderService_SaveAsync(poShippingProviderServiceTrans, null);
        }
        
        /// <summary>
        /// Non-blocking form of ShippingProviderService_Save. The record is captured in the
        /// parameter array now, but serialization happens when the request is sent.
        /// </summary>
        public void ShippingProviderService_SaveAsync(ShippingProviderServiceTrans poShippingProviderServiceTrans, object userState) {
            if ((this.ShippingProviderService_SaveOperationCompleted == null)) {
                this.ShippingProviderService_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_SaveOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_Save", new object[] {
                        poShippingProviderServiceTrans}, this.ShippingProviderService_SaveOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ShippingProviderService_SaveCompleted only if a handler is attached. Errors from
        /// the save reach the caller only through that event's Error value.
        /// </summary>
        private void OnShippingProviderService_SaveOperationCompleted(object arg) {
            if ((this.ShippingProviderService_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_SaveCompleted(this, new ShippingProviderService_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ShippingProviderService_Save, but the reply is a record instead of a flag. The
        /// returned object is a new instance deserialized from the reply, not the one passed in, so
        /// read server-side values from the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderServiceTrans ShippingProviderService_SaveAndGet(ShippingProviderServiceTrans poShippingProviderServiceTrans) {
            object[] results = this.Invoke("ShippingProviderService_SaveAndGet", new object[] {
                        poShippingProviderServiceTrans});
            // A nil reply comes back as null, so check the result before using it.
            return ((ShippingProviderServiceTrans)(results[0]));
        }

        /// <summary>
        /// Convenience overload with a null userState. The returned record arrives on
        /// ShippingProviderService_SaveAndGetCompleted.
        /// </summary>
        public void ShippingProviderService_SaveAndGetAsync(ShippingProviderServiceTrans poShippingProviderServiceTrans) {
            this.ShippingProviderService_SaveAndGetAsync(poShippingProviderServiceTrans, null);
        }
        
        /// <summary>
        /// Queues the save-and-return request and returns at once. Its result is delivered through
        /// OnShippingProviderService_SaveAndGetOperationCompleted.
        /// </summary>
        public void ShippingProviderService_SaveAndGetAsync(ShippingProviderServiceTrans poShippingProviderServiceTrans, object userState) {
            if ((this.ShippingProviderService_SaveAndGetOperationCompleted == null)) {
                this.ShippingProviderService_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_SaveAndGet", new object[] {
                        poShippingProviderServiceTrans}, this.ShippingProviderService_SaveAndGetOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the finished SaveAndGet call for subscribers; without one, the returned record is
        /// discarded.
        /// </summary>
        private void OnShippingProviderService_SaveAndGetOperationCompleted(object arg) {
            if ((this.ShippingProviderService_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_SaveAndGetCompleted(this, new ShippingProviderService_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the server to check a shipping provider service record and returns its text reply
        /// unchanged. This method does not interpret the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProviderService_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string ShippingProviderService_Validate(ShippingProviderServiceTrans poShippingProviderServiceTrans) {
            object[] results = this.Invoke("ShippingProviderService_Validate", new object[] {
                        poShippingProviderServiceTrans});
            // The string cast passes a null reply through as null.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload with a null userState. The text reply arrives on
        /// ShippingProviderService_ValidateCompleted.
        /// </summary>
        public void ShippingProviderService_ValidateAsync(ShippingProviderServiceTrans poShippingProviderServiceTrans) {
            this.ShippingProviderService_ValidateAsync(poShippingProviderServiceTrans, null);
        }
        
        /// <summary>
        /// Queues the validation request and returns at once. The completion field is created once
        /// and reused for later calls.
        /// </summary>
        public void ShippingProviderService_ValidateAsync(ShippingProviderServiceTrans poShippingProviderServiceTrans, object userState) {
            if ((this.ShippingProviderService_ValidateOperationCompleted == null)) {
                this.ShippingProviderService_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingProviderService_ValidateOperationCompleted);
            }
            this.InvokeAsync("ShippingProviderService_Validate", new object[] {
                        poShippingProviderServiceTrans}, this.ShippingProviderService_ValidateOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers a finished Validate call to subscribers, carrying the reply text, any error and
        /// the cancellation flag.
        /// </summary>
        private void OnShippingProviderService_ValidateOperationCompleted(object arg) {
            if ((this.ShippingProviderService_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingProviderService_ValidateCompleted(this, new ShippingProviderService_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an id and returns the ShippingRateAdjustmentsTrans object the server replies with.
        /// The object is built from the reply, not copied locally from any existing instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustments_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ShippingRateAdjustmentsTrans ShippingRateAdjustments_Clone(int piID) {
            object[] results = this.Invoke("ShippingRateAdjustments_Clone", new object[] {
                        piID});
            return ((ShippingRateAdjustmentsTrans)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState. The result arrives on
        /// ShippingRateAdjustments_CloneCompleted.
        /// </summary>
        public void ShippingRateAdjustments_CloneAsync(int piID) {
            this.ShippingRateAdjustments_CloneAsync(piID, null);
        }
        
        /// <summary>
        /// Queues the clone request for this id and returns at once. Completion is routed through
        /// the lazily created ShippingRateAdjustments_CloneOperationCompleted callback.
        /// </summary>
        public void ShippingRateAdjustments_CloneAsync(int piID, object userState) {
            if ((this.ShippingRateAdjustments_CloneOperationCompleted == null)) {
                this.ShippingRateAdjustments_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustments_CloneOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustments_Clone", new object[] {
                        piID}, this.ShippingRateAdjustments_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ShippingRateAdjustments_CloneCompletedEventArgs from the protocol's outcome and
        /// raises the event if anyone listens.
        /// </summary>
        private void OnShippingRateAdjustments_CloneOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustments_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustments_CloneCompleted(this, new ShippingRateAdjustments_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the id to the remote delete operation and returns its boolean reply. No local copy
        /// is touched, so objects already fetched for this id stay as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustments_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ShippingRateAdjustments_Delete(int piID) {
            object[] results = this.Invoke("ShippingRateAdjustments_Delete", new object[] {
                        piID});
            // As with the other boolean operations, a reply without a value makes this unboxing
            // throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState. The boolean reply arrives on
        /// ShippingRateAdjustments_DeleteCompleted.
        /// </summary>
        public void ShippingRateAdjustments_DeleteAsync(int piID) {
            this.ShippingRateAdjustments_DeleteAsync(piID, null);
        }
        
        /// <summary>
        /// Queues the delete and returns at once. Calling CancelAsync with the same userState
        /// before the reply arrives marks the outcome as cancelled.
        /// </summary>
        public void ShippingRateAdjustments_DeleteAsync(int piID, object userState) {
            if ((this.ShippingRateAdjustments_DeleteOperationCompleted == null)) {
                this.ShippingRateAdjustments_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustments_DeleteOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustments_Delete", new object[] {
                        piID}, this.ShippingRateAdjustments_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the delete outcome to subscribers. Check Cancelled and Error in the event args
        /// before using the result.
        /// </summary>
        private void OnShippingRateAdjustments_DeleteOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustments_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustments_DeleteCompleted(this, new ShippingRateAdjustments_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the server whether a shipping rate adjustment with this id exists and returns its
        /// boolean reply, blocking until it arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustments_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ShippingRateAdjustments_Exists(int piID) {
            object[] results = this.Invoke("ShippingRateAdjustments_Exists", new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void ShippingRateAdjustments_ExistsAsync(int piID) {
            this.ShippingRateAdjustments_ExistsAsync(piID, null);
        }
        
        /// <summary>
        /// Non-blocking form of ShippingRateAdjustments_Exists. The answer is only available
        /// through ShippingRateAdjustments_ExistsCompleted.
        /// </summary>
        public void ShippingRateAdjustments_ExistsAsync(int piID, object userState) {
            if ((this.ShippingRateAdjustments_ExistsOperationCompleted == null)) {
                this.ShippingRateAdjustments_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustments_ExistsOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustments_Exists", new object[] {
                        piID}, this.ShippingRateAdjustments_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the existence-check outcome to ShippingRateAdjustments_ExistsCompleted
        /// subscribers, if there are any.
        /// </summary>
        private void OnShippingRateAdjustments_ExistsOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustments_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustments_ExistsCompleted(this, new ShippingRateAdjustments_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one shipping rate adjustment by id as a ShippingRateAdjustmentsTrans, blocking
        /// until the reply arrives. The header object is attached to the request as with every
        /// operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustments_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingRateAdjustmentsTrans ShippingRateAdjustments_GetByKey(int piID) {
            object[] results = this.Invoke("ShippingRateAdjustments_GetByKey", new object[] {
                        piID});
            // The reply object is read from slot 0. A nil reply yields null.
            return ((ShippingRateAdjustmentsTrans)(results[0]));
        }
        
        public void ShippingRateAdjustments_GetByKeyAsync(int piID) {
            this.ShippingRateAdjustments_GetByKeyAsync(piID, null);
        }
        
        /// <summary>
        /// Queues the fetch and returns at once. The record arrives through
        /// OnShippingRateAdjustments_GetByKeyOperationCompleted.
        /// </summary>
        public void ShippingRateAdjustments_GetByKeyAsync(int piID, object userState) {
            if ((this.ShippingRateAdjustments_GetByKeyOperationCompleted == null)) {
                this.ShippingRateAdjustments_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustments_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustments_GetByKey", new object[] {
                        piID}, this.ShippingRateAdjustments_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the fetched adjustment for subscribers; without one, the reply is discarded.
        /// </summary>
        private void OnShippingRateAdjustments_GetByKeyOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustments_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustments_GetByKeyCompleted(this, new ShippingRateAdjustments_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a shipping rate adjustment to be stored and returns the server's boolean reply.
        /// The argument is serialized as the single wrapped parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustments_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShippingRateAdjustments_Save(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans) {
            object[] results = this.Invoke("ShippingRateAdjustments_Save", new object[] {
                        poShippingRateAdjustmentsTrans});
            return ((bool)(results[0]));
        }
        
        public void ShippingRateAdjustments_SaveAsync(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans) {
            this.ShippingRateAdjustments_SaveAsync(poShippingRateAdjustmentsTrans, null);
        }
        
        /// <summary>
        /// Non-blocking save. The same ShippingRateAdjustmentsTrans object is handed to the
        /// protocol, so avoid changing it until the request has been sent.
        /// </summary>
        public void ShippingRateAdjustments_SaveAsync(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans, object userState) {
            if ((this.ShippingRateAdjustments_SaveOperationCompleted == null)) {
                this.ShippingRateAdjustments_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustments_SaveOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustments_Save", new object[] {
                        poShippingRateAdjustmentsTrans}, this.ShippingRateAdjustments_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the save outcome to ShippingRateAdjustments_SaveCompleted subscribers.
        /// </summary>
        private void OnShippingRateAdjustments_SaveOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustments_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustments_SaveCompleted(this, new ShippingRateAdjustments_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Stores the adjustment and returns the ShippingRateAdjustmentsTrans from the reply in one
        /// round trip. The result is a new instance, separate from the argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustments_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingRateAdjustmentsTrans ShippingRateAdjustments_SaveAndGet(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans) {
            object[] results = this.Invoke("ShippingRateAdjustments_SaveAndGet", new object[] {
                        poShippingRateAdjustmentsTrans});
            return ((ShippingRateAdjustmentsTrans)(results[0]));
        }
        
        public void ShippingRateAdjustments_SaveAndGetAsync(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans) {
            this.ShippingRateAdjustments_SaveAndGetAsync(poShippingRateAdjustmentsTrans, null);
        }
        
        /// <summary>
        /// Queues the save-and-return request and returns at once. The resulting record is only
        /// available through ShippingRateAdjustments_SaveAndGetCompleted.
        /// </summary>
        public void ShippingRateAdjustments_SaveAndGetAsync(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans, object userState) {
            if ((this.ShippingRateAdjustments_SaveAndGetOperationCompleted == null)) {
                this.ShippingRateAdjustments_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustments_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustments_SaveAndGet", new object[] {
                        poShippingRateAdjustmentsTrans}, this.ShippingRateAdjustments_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ShippingRateAdjustments_SaveAndGetCompleted with the returned record, error and
        /// cancellation flag.
        /// </summary>
        private void OnShippingRateAdjustments_SaveAndGetOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustments_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustments_SaveAndGetCompleted(this, new ShippingRateAdjustments_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an adjustment to the remote validation operation and returns its text reply
        /// without interpreting it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustments_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ShippingRateAdjustments_Validate(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans) {
            object[] results = this.Invoke("ShippingRateAdjustments_Validate", new object[] {
                        poShippingRateAdjustmentsTrans});
            return ((string)(results[0]));
        }
        
        public void ShippingRateAdjustments_ValidateAsync(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans) {
            this.ShippingRateAdjustments_ValidateAsync(poShippingRateAdjustmentsTrans, null);
        }
        
        /// <summary>
        /// Queues the validation request and returns at once. The completion callback field is
        /// shared by every ShippingRateAdjustments_ValidateAsync call on this client.
        /// </summary>
        public void ShippingRateAdjustments_ValidateAsync(ShippingRateAdjustmentsTrans poShippingRateAdjustmentsTrans, object userState) {
            if ((this.ShippingRateAdjustments_ValidateOperationCompleted == null)) {
                this.ShippingRateAdjustments_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustments_ValidateOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustments_Validate", new object[] {
                        poShippingRateAdjustmentsTrans}, this.ShippingRateAdjustments_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the validation text to subscribers, if any are attached.
        /// </summary>
        private void OnShippingRateAdjustments_ValidateOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustments_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustments_ValidateCompleted(this, new ShippingRateAdjustments_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an id and returns the ShippingRateAdjustmentTypeTrans built from the server's
        /// reply, blocking until it arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustmentType_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingRateAdjustmentTypeTrans ShippingRateAdjustmentType_Clone(int piID) {
            object[] results = this.Invoke("ShippingRateAdjustmentType_Clone", new object[] {
                        piID});
            return ((ShippingRateAdjustmentTypeTrans)(results[0]));
        }
        
        public void ShippingRateAdjustmentType_CloneAsync(int piID) {
            this.ShippingRateAdjustmentType_CloneAsync(piID, null);
        }
        
        /// <summary>
        /// Queues the clone request for an adjustment type and returns at once. The result comes
        /// back through ShippingRateAdjustmentType_CloneCompleted.
        /// </summary>
        public void ShippingRateAdjustmentType_CloneAsync(int piID, object userState) {
            if ((this.ShippingRateAdjustmentType_CloneOperationCompleted == null)) {
                this.ShippingRateAdjustmentType_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustmentType_CloneOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustmentType_Clone", new object[] {
                        piID}, this.ShippingRateAdjustmentType_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished adjustment-type clone call for subscribers.
        /// </summary>
        private void OnShippingRateAdjustmentType_CloneOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustmentType_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustmentType_CloneCompleted(this, new ShippingRateAdjustmentType_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the adjustment type id to the remote delete operation and returns the boolean
        /// reply. A fault from the server is thrown by Invoke, not returned as false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingRateAdjustmentType_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ShippingRateAdjustmentType_Delete(int piID) {
            object[] results = this.Invoke("ShippingRateAdjustmentType_Delete", new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void ShippingRateAdjustmentType_DeleteAsync(int piID) {
            this.ShippingRateAdjustmentType_DeleteAsync(piID, null);
        }
        
        /// <summary>
        /// Non-blocking form of ShippingRateAdjustmentType_Delete. The outcome is only reported to
        /// ShippingRateAdjustmentType_DeleteCompleted subscribers.
        /// </summary>
        public void ShippingRateAdjustmentType_DeleteAsync(int piID, object userState) {
            if ((this.ShippingRateAdjustmentType_DeleteOperationCompleted == null)) {
                this.ShippingRateAdjustmentType_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShippingRateAdjustmentType_DeleteOperationCompleted);
            }
            this.InvokeAsync("ShippingRateAdjustmentType_Delete", new object[] {
                        piID}, this.ShippingRateAdjustmentType_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the delete outcome, including any error or cancellation, to subscribers of
        /// ShippingRateAdjustmentType_DeleteCompleted.
        /// </summary>
        private void OnShippingRateAdjustmentType_DeleteOperationCompleted(object arg) {
            if ((this.ShippingRateAdjustmentType_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShippingRateAdjustmentType_DeleteCompleted(this, new ShippingRateAdjustmentType_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
