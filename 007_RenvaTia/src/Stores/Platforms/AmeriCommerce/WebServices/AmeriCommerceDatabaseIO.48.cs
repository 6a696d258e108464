/*
 * Wraps remote SOAP operations for order shipping items, order statuses and page redirects, and
 * exposes each operation as a blocking method plus an event-based asynchronous pair. Each blocking
 * method passes the operation name and a one-element argument array to the base Invoke, which
 * sends the request and returns the response values; the first value is then cast to the method's
 * return type. The async overloads cache a SendOrPostCallback on first use, then start the call
 * with InvokeAsync and return at once. When a call ends, the matching private handler wraps the
 * base completion data in an operation-specific args object and raises the Completed event for
 * that operation. Subscribe to that event before starting an async call, because a call that
 * finishes with no subscriber is dropped without notice.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion handler reached through the SendOrPostCallback given to InvokeAsync. The base
        /// posts it through the AsyncOperation it created when the call began, so it runs on the
        /// synchronization context that was current then, such as a UI thread, and not on the
        /// thread that read the response.
        /// </summary>
        private void OnOrderShippingOrderItems_SaveAndGetOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a failed call
            // started with no handler attached goes unnoticed.
            if ((this.OrderShippingOrderItems_SaveAndGetCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // matches what the base passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are copied across so that a subscriber can check Error and
                // Cancelled before reading the result, and can use UserState to match this
                // completion to the call that started it.
                this.OrderShippingOrderItems_SaveAndGetCompleted(this, new OrderShippingOrderItems_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// SoapHeader makes the framework read the class member named AmeriCommerceHeaderInfoValue
        /// and write it into each request as a SOAP header. Every operation in this class carries
        /// it, so setting that member once covers all calls. SoapDocumentMethod fixes the
        /// SOAPAction value and uses literal, wrapped encoding, so the body is one element named
        /// after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderShippingOrderItems_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OrderShippingOrderItems_Validate(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans) {
            // Invoke blocks until the response arrives. A SOAP fault is raised as a SoapException
            // and a transport failure as a web exception; neither comes back as a return value.
            object[] results = this.Invoke("OrderShippingOrderItems_Validate", new object[] {
                        poOrderShippingOrderItemsTrans});
            // The wrapped response holds one return element, which ends up at index 0. The string
            // is handed back exactly as the service sent it, and nothing here interprets it.
            return ((string)(results[0]));
        }
        /// <summary>
        /// This overload passes a null user state. Calls started this way can't be told apart in
        /// the Completed event, and CancelAsync can't target them one by one.
        /// </summary>
        public void OrderShippingOrderItems_ValidateAsync(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans) {
            this.OrderShippingOrderItems_ValidateAsync(poOrderShippingOrderItemsTrans, null);
        }
        /// <summary>
        /// Pass a distinct userState when several validations may be running at once. It comes back
        /// as UserState in the completed args, and it is the key CancelAsync uses.
        /// </summary>
        public void OrderShippingOrderItems_ValidateAsync(OrderShippingOrderItemsTrans poOrderShippingOrderItemsTrans, object userState) {
            // The delegate is created on the first async call and kept in the field, so later
            // calls reuse it instead of allocating a new one each time.
            if ((this.OrderShippingOrderItems_ValidateOperationCompleted == null)) {
                this.OrderShippingOrderItems_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderShippingOrderItems_ValidateOperationCompleted);
            }
            // Returns before any network work finishes. The result, or the error, reaches the
            // caller only through OrderShippingOrderItems_ValidateCompleted.
            this.InvokeAsync("OrderShippingOrderItems_Validate", new object[] {
                        poOrderShippingOrderItemsTrans}, this.OrderShippingOrderItems_ValidateOperationCompleted, userState);
        }
        /// <summary>
        /// Runs once per finished validation call, whether it succeeded, failed or was cancelled.
        /// Those three cases differ only in the Error and Cancelled values handed on.
        /// </summary>
        private void OnOrderShippingOrderItems_ValidateOperationCompleted(object arg) {
            if ((this.OrderShippingOrderItems_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw Results array, and the string at index 0 is the
                // validation result.
                this.OrderShippingOrderItems_ValidateCompleted(this, new OrderShippingOrderItems_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Same header and literal, wrapped binding as the other operations. Under wrapped style
        /// each parameter becomes a child element named after the C# parameter, so renaming
        /// piorderStatusID would change what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderStatusTrans OrderStatus_Clone(int piorderStatusID) {
            // The int is boxed into the argument array. The array's order must match the method's
            // parameter order, because the serializer maps the two by position.
            object[] results = this.Invoke("OrderStatus_Clone", new object[] {
                        piorderStatusID});
            // The returned OrderStatusTrans is built by deserializing the response, so it is a new
            // object that isn't tied to any object held elsewhere in the program.
            return ((OrderStatusTrans)(results[0]));
        }
        /// <summary>
        /// Fire-and-forget form with no user state. Listen on OrderStatus_CloneCompleted to get the
        /// copied status.
        /// </summary>
        public void OrderStatus_CloneAsync(int piorderStatusID) {
            this.OrderStatus_CloneAsync(piorderStatusID, null);
        }
        public void OrderStatus_CloneAsync(int piorderStatusID, object userState) {
            // Lazily creates the callback once per proxy instance, so every clone call made
            // through this instance shares one delegate.
            if ((this.OrderStatus_CloneOperationCompleted == null)) {
                this.OrderStatus_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_CloneOperationCompleted);
            }
            // Queues the request and returns. Until the Completed event fires, the caller holds no
            // result.
            this.InvokeAsync("OrderStatus_Clone", new object[] {
                        piorderStatusID}, this.OrderStatus_CloneOperationCompleted, userState);
        }
        /// <summary>
        /// Converts the base completion data into OrderStatus_CloneCompletedEventArgs. Nothing is
        /// raised when the event has no handlers.
        /// </summary>
        private void OnOrderStatus_CloneOperationCompleted(object arg) {
            if ((this.OrderStatus_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_CloneCompleted(this, new OrderStatus_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Identical header and binding set-up. Only the operation name, which also sets the
        /// SOAPAction, differs from the neighbouring members.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderStatus_Delete(int piorderStatusID) {
            // The status id is sent as the only argument. A failure on the service side comes back
            // as an exception, not as false.
            object[] results = this.Invoke("OrderStatus_Delete", new object[] {
                        piorderStatusID});
            // Unboxes the response value to bool. The value is returned as sent, and this layer
            // adds no check of its own.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Starts a delete with no user state, so concurrent deletes report through the same event
        /// and can't be told apart.
        /// </summary>
        public void OrderStatus_DeleteAsync(int piorderStatusID) {
            this.OrderStatus_DeleteAsync(piorderStatusID, null);
        }
        public void OrderStatus_DeleteAsync(int piorderStatusID, object userState) {
            // Caches the SendOrPostCallback the first time an async delete is made.
            if ((this.OrderStatus_DeleteOperationCompleted == null)) {
                this.OrderStatus_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_DeleteOperationCompleted);
            }
            // The delete request is queued, and any result or error arrives through
            // OrderStatus_DeleteCompleted.
            this.InvokeAsync("OrderStatus_Delete", new object[] {
                        piorderStatusID}, this.OrderStatus_DeleteOperationCompleted, userState);
        }
        /// <summary>
        /// If nobody subscribed to OrderStatus_DeleteCompleted, the outcome of the delete is
        /// dropped here, errors included.
        /// </summary>
        private void OnOrderStatus_DeleteOperationCompleted(object arg) {
            if ((this.OrderStatus_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_DeleteCompleted(this, new OrderStatus_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// The SOAP header and the literal, wrapped binding are applied to the existence check in
        /// the same way as to the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderStatus_Exists(int piorderStatusID) {
            // A network or SOAP failure throws from this call, so a caller can tell a false answer
            // from a call that never got an answer.
            object[] results = this.Invoke("OrderStatus_Exists", new object[] {
                        piorderStatusID});
            // The single boolean from the response is unboxed and returned.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Convenience overload that forwards a null user state to the full overload.
        /// </summary>
        public void OrderStatus_ExistsAsync(int piorderStatusID) {
            this.OrderStatus_ExistsAsync(piorderStatusID, null);
        }
        public void OrderStatus_ExistsAsync(int piorderStatusID, object userState) {
            // Initialises the cached completion delegate only when the field is still null.
            if ((this.OrderStatus_ExistsOperationCompleted == null)) {
                this.OrderStatus_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_ExistsOperationCompleted);
            }
            // Sends the existence check in the background. The answer arrives in
            // OrderStatus_ExistsCompletedEventArgs.
            this.InvokeAsync("OrderStatus_Exists", new object[] {
                        piorderStatusID}, this.OrderStatus_ExistsOperationCompleted, userState);
        }
        /// <summary>
        /// Raises OrderStatus_ExistsCompleted on the context captured when the call started, and
        /// only when a handler is attached.
        /// </summary>
        private void OnOrderStatus_ExistsOperationCompleted(object arg) {
            if ((this.OrderStatus_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_ExistsCompleted(this, new OrderStatus_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// The same header and binding rules apply to fetching a status by its key.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderStatusTrans OrderStatus_GetByKey(int piorderStatusID) {
            // The id is sent as the wrapped piorderStatusID element, and the status record is read
            // from the reply.
            object[] results = this.Invoke("OrderStatus_GetByKey", new object[] {
                        piorderStatusID});
            // The cast yields a freshly deserialized OrderStatusTrans built from the response
            // body.
            return ((OrderStatusTrans)(results[0]));
        }
        /// <summary>
        /// Starts the fetch with a null user state. Subscribe to OrderStatus_GetByKeyCompleted
        /// beforehand.
        /// </summary>
        public void OrderStatus_GetByKeyAsync(int piorderStatusID) {
            this.OrderStatus_GetByKeyAsync(piorderStatusID, null);
        }
        public void OrderStatus_GetByKeyAsync(int piorderStatusID, object userState) {
            // The callback is created once and reused for later GetByKey calls on this instance.
            if ((this.OrderStatus_GetByKeyOperationCompleted == null)) {
                this.OrderStatus_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_GetByKeyOperationCompleted);
            }
            // Hands the operation to the base async machinery and returns without waiting.
            this.InvokeAsync("OrderStatus_GetByKey", new object[] {
                        piorderStatusID}, this.OrderStatus_GetByKeyOperationCompleted, userState);
        }
        /// <summary>
        /// Wraps the outcome in OrderStatus_GetByKeyCompletedEventArgs for subscribers.
        /// </summary>
        private void OnOrderStatus_GetByKeyOperationCompleted(object arg) {
            if ((this.OrderStatus_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_GetByKeyCompleted(this, new OrderStatus_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Applies the shared header and binding to saving a status.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderStatus_Save(OrderStatusTrans poOrderStatusTrans) {
            // The whole OrderStatusTrans graph is serialized into the request body, so every
            // serializable member of it is sent.
            object[] results = this.Invoke("OrderStatus_Save", new object[] {
                        poOrderStatusTrans});
            // Only a bool comes back. Use OrderStatus_SaveAndGet when the stored record is needed
            // after saving.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Saves with no user state attached to the completion.
        /// </summary>
        public void OrderStatus_SaveAsync(OrderStatusTrans poOrderStatusTrans) {
            this.OrderStatus_SaveAsync(poOrderStatusTrans, null);
        }
        public void OrderStatus_SaveAsync(OrderStatusTrans poOrderStatusTrans, object userState) {
            // Caches the completion callback for async saves.
            if ((this.OrderStatus_SaveOperationCompleted == null)) {
                this.OrderStatus_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_SaveOperationCompleted);
            }
            // The argument is serialized when the request is sent, not when this method returns.
            // Changing the object before completion can therefore race with that serialization.
            this.InvokeAsync("OrderStatus_Save", new object[] {
                        poOrderStatusTrans}, this.OrderStatus_SaveOperationCompleted, userState);
        }
        /// <summary>
        /// Passes the save outcome to OrderStatus_SaveCompleted subscribers, if any are attached.
        /// </summary>
        private void OnOrderStatus_SaveOperationCompleted(object arg) {
            if ((this.OrderStatus_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_SaveCompleted(this, new OrderStatus_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Save variant that sends one record and reads one back, using the same header and
        /// binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderStatusTrans OrderStatus_SaveAndGet(OrderStatusTrans poOrderStatusTrans) {
            // One round trip carries the record out and returns the service's version of it.
            object[] results = this.Invoke("OrderStatus_SaveAndGet", new object[] {
                        poOrderStatusTrans});
            // The returned object comes from deserializing the response. The poOrderStatusTrans
            // passed in is not updated by this code, so callers should use the return value.
            return ((OrderStatusTrans)(results[0]));
        }
        /// <summary>
        /// Overload without a user state that forwards to the full form.
        /// </summary>
        public void OrderStatus_SaveAndGetAsync(OrderStatusTrans poOrderStatusTrans) {
            this.OrderStatus_SaveAndGetAsync(poOrderStatusTrans, null);
        }
        public void OrderStatus_SaveAndGetAsync(OrderStatusTrans poOrderStatusTrans, object userState) {
            // Lazily sets up the shared completion delegate.
            if ((this.OrderStatus_SaveAndGetOperationCompleted == null)) {
                this.OrderStatus_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_SaveAndGetOperationCompleted);
            }
            // The record returned after the save reaches the caller only through
            // OrderStatus_SaveAndGetCompleted.
            this.InvokeAsync("OrderStatus_SaveAndGet", new object[] {
                        poOrderStatusTrans}, this.OrderStatus_SaveAndGetOperationCompleted, userState);
        }
        /// <summary>
        /// Runs once per completed SaveAndGet and forwards the base results unchanged.
        /// </summary>
        private void OnOrderStatus_SaveAndGetOperationCompleted(object arg) {
            if ((this.OrderStatus_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_SaveAndGetCompleted(this, new OrderStatus_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Validation of a status uses the same header and binding as the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderStatus_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OrderStatus_Validate(OrderStatusTrans poOrderStatusTrans) {
            // The status object is sent for checking, and the service's answer is read as the
            // single return value.
            object[] results = this.Invoke("OrderStatus_Validate", new object[] {
                        poOrderStatusTrans});
            // The text is returned unchanged, and this layer gives it no meaning.
            return ((string)(results[0]));
        }
        /// <summary>
        /// Validation without a user state.
        /// </summary>
        public void OrderStatus_ValidateAsync(OrderStatusTrans poOrderStatusTrans) {
            this.OrderStatus_ValidateAsync(poOrderStatusTrans, null);
        }
        public void OrderStatus_ValidateAsync(OrderStatusTrans poOrderStatusTrans, object userState) {
            // Creates the validation callback the first time it is needed.
            if ((this.OrderStatus_ValidateOperationCompleted == null)) {
                this.OrderStatus_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderStatus_ValidateOperationCompleted);
            }
            // The validation request is queued, and the text result arrives through the Completed
            // event.
            this.InvokeAsync("OrderStatus_Validate", new object[] {
                        poOrderStatusTrans}, this.OrderStatus_ValidateOperationCompleted, userState);
        }
        /// <summary>
        /// The typed args wrap the validation outcome for OrderStatus_ValidateCompleted handlers.
        /// </summary>
        private void OnOrderStatus_ValidateOperationCompleted(object arg) {
            if ((this.OrderStatus_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderStatus_ValidateCompleted(this, new OrderStatus_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Page redirect operations use the same header and binding. Here the parameter is named
        /// piPageRedirectID with different casing from the status methods, and since that name is
        /// the wire element name, its casing must be kept.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageRedirectTrans PageRedirect_Clone(int piPageRedirectID) {
            // The redirect id is boxed as the only argument.
            object[] results = this.Invoke("PageRedirect_Clone", new object[] {
                        piPageRedirectID});
            // Returns a newly deserialized PageRedirectTrans built from the reply.
            return ((PageRedirectTrans)(results[0]));
        }
        /// <summary>
        /// Starts the clone with no user state attached.
        /// </summary>
        public void PageRedirect_CloneAsync(int piPageRedirectID) {
            this.PageRedirect_CloneAsync(piPageRedirectID, null);
        }
        public void PageRedirect_CloneAsync(int piPageRedirectID, object userState) {
            // The clone callback is cached on first use, as for every async operation here.
            if ((this.PageRedirect_CloneOperationCompleted == null)) {
                this.PageRedirect_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_CloneOperationCompleted);
            }
            // Returns at once. The clone arrives in PageRedirect_CloneCompletedEventArgs.
            this.InvokeAsync("PageRedirect_Clone", new object[] {
                        piPageRedirectID}, this.PageRedirect_CloneOperationCompleted, userState);
        }
        /// <summary>
        /// Completions of the redirect clone call are routed to PageRedirect_CloneCompleted.
        /// </summary>
        private void OnPageRedirect_CloneOperationCompleted(object arg) {
            if ((this.PageRedirect_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_CloneCompleted(this, new PageRedirect_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Delete for redirects, with the same header and binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PageRedirect_Delete(int piPageRedirectID) {
            // Exceptions carry any failure, and the returned bool is whatever the service
            // reported.
            object[] results = this.Invoke("PageRedirect_Delete", new object[] {
                        piPageRedirectID});
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void PageRedirect_DeleteAsync(int piPageRedirectID) {
            this.PageRedirect_DeleteAsync(piPageRedirectID, null);
        }
        public void PageRedirect_DeleteAsync(int piPageRedirectID, object userState) {
            // Caches the delete completion delegate.
            if ((this.PageRedirect_DeleteOperationCompleted == null)) {
                this.PageRedirect_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_DeleteOperationCompleted);
            }
            // Deletion runs in the background, and the bool result comes through the Completed
            // event.
            this.InvokeAsync("PageRedirect_Delete", new object[] {
                        piPageRedirectID}, this.PageRedirect_DeleteOperationCompleted, userState);
        }
        /// <summary>
        /// A delete that completes with no listener is discarded at this point.
        /// </summary>
        private void OnPageRedirect_DeleteOperationCompleted(object arg) {
            if ((this.PageRedirect_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_DeleteCompleted(this, new PageRedirect_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Existence check for a redirect id, bound like the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PageRedirect_Exists(int piPageRedirectID) {
            // A false result means the service answered no. A failed call throws instead of
            // returning false.
            object[] results = this.Invoke("PageRedirect_Exists", new object[] {
                        piPageRedirectID});
            return ((bool)(results[0]));
        }
        /// <summary>
        /// No-user-state form of the existence check.
        /// </summary>
        public void PageRedirect_ExistsAsync(int piPageRedirectID) {
            this.PageRedirect_ExistsAsync(piPageRedirectID, null);
        }
        public void PageRedirect_ExistsAsync(int piPageRedirectID, object userState) {
            // Callback creation happens once per instance.
            if ((this.PageRedirect_ExistsOperationCompleted == null)) {
                this.PageRedirect_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_ExistsOperationCompleted);
            }
            // Queues the check and returns without waiting for the answer.
            this.InvokeAsync("PageRedirect_Exists", new object[] {
                        piPageRedirectID}, this.PageRedirect_ExistsOperationCompleted, userState);
        }
        /// <summary>
        /// Raises PageRedirect_ExistsCompleted when at least one handler is attached.
        /// </summary>
        private void OnPageRedirect_ExistsOperationCompleted(object arg) {
            if ((this.PageRedirect_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_ExistsCompleted(this, new PageRedirect_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Fetch by key for redirects, with the shared header and binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageRedirectTrans PageRedirect_GetByKey(int piPageRedirectID) {
            // The id travels as the wrapped piPageRedirectID element.
            object[] results = this.Invoke("PageRedirect_GetByKey", new object[] {
                        piPageRedirectID});
            // The cast yields the redirect record from the response.
            return ((PageRedirectTrans)(results[0]));
        }
        /// <summary>
        /// Starts the fetch without a user state.
        /// </summary>
        public void PageRedirect_GetByKeyAsync(int piPageRedirectID) {
            this.PageRedirect_GetByKeyAsync(piPageRedirectID, null);
        }
        public void PageRedirect_GetByKeyAsync(int piPageRedirectID, object userState) {
            // Reuses the cached callback after the first call.
            if ((this.PageRedirect_GetByKeyOperationCompleted == null)) {
                this.PageRedirect_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_GetByKeyOperationCompleted);
            }
            // Background fetch whose result comes through PageRedirect_GetByKeyCompleted.
            this.InvokeAsync("PageRedirect_GetByKey", new object[] {
                        piPageRedirectID}, this.PageRedirect_GetByKeyOperationCompleted, userState);
        }
        /// <summary>
        /// Converts the base completion data into the redirect-specific args type.
        /// </summary>
        private void OnPageRedirect_GetByKeyOperationCompleted(object arg) {
            if ((this.PageRedirect_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_GetByKeyCompleted(this, new PageRedirect_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Save for redirects, with the shared header and binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PageRedirect_Save(PageRedirectTrans poPageRedirectTrans) {
            // The full redirect object is serialized into the request.
            object[] results = this.Invoke("PageRedirect_Save", new object[] {
                        poPageRedirectTrans});
            // Only success or failure comes back, not the stored record.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void PageRedirect_SaveAsync(PageRedirectTrans poPageRedirectTrans) {
            this.PageRedirect_SaveAsync(poPageRedirectTrans, null);
        }
        public void PageRedirect_SaveAsync(PageRedirectTrans poPageRedirectTrans, object userState) {
            // Caches the save completion callback.
            if ((this.PageRedirect_SaveOperationCompleted == null)) {
                this.PageRedirect_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_SaveOperationCompleted);
            }
            // Avoid changing poPageRedirectTrans until the request has been sent, because it is
            // serialized during the async send.
            this.InvokeAsync("PageRedirect_Save", new object[] {
                        poPageRedirectTrans}, this.PageRedirect_SaveOperationCompleted, userState);
        }
        /// <summary>
        /// Forwards save outcomes to PageRedirect_SaveCompleted subscribers.
        /// </summary>
        private void OnPageRedirect_SaveOperationCompleted(object arg) {
            if ((this.PageRedirect_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_SaveCompleted(this, new PageRedirect_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Save that returns the record, bound like the rest.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageRedirectTrans PageRedirect_SaveAndGet(PageRedirectTrans poPageRedirectTrans) {
            // One request both stores the redirect and returns the service's copy.
            object[] results = this.Invoke("PageRedirect_SaveAndGet", new object[] {
                        poPageRedirectTrans});
            // Use this returned object. The argument passed in is left as it was.
            return ((PageRedirectTrans)(results[0]));
        }
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void PageRedirect_SaveAndGetAsync(PageRedirectTrans poPageRedirectTrans) {
            this.PageRedirect_SaveAndGetAsync(poPageRedirectTrans, null);
        }
        public void PageRedirect_SaveAndGetAsync(PageRedirectTrans poPageRedirectTrans, object userState) {
            // Lazily creates the SaveAndGet completion delegate.
            if ((this.PageRedirect_SaveAndGetOperationCompleted == null)) {
                this.PageRedirect_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_SaveAndGetOperationCompleted);
            }
            // The saved record arrives only through PageRedirect_SaveAndGetCompleted.
            this.InvokeAsync("PageRedirect_SaveAndGet", new object[] {
                        poPageRedirectTrans}, this.PageRedirect_SaveAndGetOperationCompleted, userState);
        }
        /// <summary>
        /// Wraps and raises the SaveAndGet completion when handlers exist.
        /// </summary>
        private void OnPageRedirect_SaveAndGetOperationCompleted(object arg) {
            if ((this.PageRedirect_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_SaveAndGetCompleted(this, new PageRedirect_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Validation of a redirect, with the same header and binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/PageRedirect_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PageRedirect_Validate(PageRedirectTrans poPageRedirectTrans) {
            // Sends the redirect object and reads one string back.
            object[] results = this.Invoke("PageRedirect_Validate", new object[] {
                        poPageRedirectTrans});
            // The string comes back exactly as the service sent it.
            return ((string)(results[0]));
        }
        /// <summary>
        /// Validation overload that passes no user state.
        /// </summary>
        public void PageRedirect_ValidateAsync(PageRedirectTrans poPageRedirectTrans) {
            this.PageRedirect_ValidateAsync(poPageRedirectTrans, null);
        }
        public void PageRedirect_ValidateAsync(PageRedirectTrans poPageRedirectTrans, object userState) {
            // The callback is created once and reused.
            if ((this.PageRedirect_ValidateOperationCompleted == null)) {
                this.PageRedirect_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPageRedirect_ValidateOperationCompleted);
            }
            // Queues validation, whose text result is raised through the Completed event.
            this.InvokeAsync("PageRedirect_Validate", new object[] {
                        poPageRedirectTrans}, this.PageRedirect_ValidateOperationCompleted, userState);
        }
        /// <summary>
        /// Last completion handler here. Like every other handler, it drops the outcome when no one
        /// subscribed to the event.
        /// </summary>
        private void OnPageRedirect_ValidateOperationCompleted(object arg) {
            if ((this.PageRedirect_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PageRedirect_ValidateCompleted(this, new PageRedirect_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
