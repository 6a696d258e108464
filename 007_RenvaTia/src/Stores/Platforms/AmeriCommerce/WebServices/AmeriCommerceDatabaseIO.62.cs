/*
 * Calls remote SOAP operations that save, fetch, validate, clone and delete customer payment
 * fields and payment methods, plus a few test operations, by extending the framework's SOAP HTTP
 * client. Each operation has a blocking method that calls Invoke and casts element zero of the
 * returned array, and a pair of Async overloads that call InvokeAsync. Each async path keeps one
 * SendOrPostCallback in a per-operation field, built the first time it is needed and reused
 * afterwards. When an async call finishes, the matching On...OperationCompleted handler wraps the
 * framework's InvokeCompletedEventArgs in an operation-specific args object and raises that
 * operation's Completed event. Every operation except the last sends the instance member named
 * AmeriCommerceHeaderInfoValue as a SOAP header, so that member must be set before calling.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header attribute makes the framework serialize the member named
        /// AmeriCommerceHeaderInfoValue into the SOAP header of this request; if it is unset, no
        /// header carries the values the service may expect.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentField_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerPaymentField_Save(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans) {
            // Invoke matches the name to this method's attributes and sends the argument array in
            // order as the wrapped, literal body element. It blocks until the reply arrives, and a
            // SOAP fault comes back as a thrown SoapException rather than a result.
            object[] results = this.Invoke("CustomerPaymentField_Save", new object[] {
                        poCustomerPaymentFieldTrans});
            // Element zero of the result array is the operation's return value, unboxed here to
            // bool; any out values would follow at later indexes.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState starts the call without a key, so it cannot be told apart from
        /// other null-state calls or cancelled on its own later.
        /// </summary>
        public void CustomerPaymentField_SaveAsync(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans) {
            this.CustomerPaymentField_SaveAsync(poCustomerPaymentFieldTrans, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the Completed event's args and can be passed to
        /// CancelAsync; a non-null value must be unique among calls still pending on this client.
        /// </summary>
        public void CustomerPaymentField_SaveAsync(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans, object userState) {
            // The callback is built only once and kept in the field, so later calls reuse the same
            // delegate instead of allocating a new one.
            if ((this.CustomerPaymentField_SaveOperationCompleted == null)) {
                this.CustomerPaymentField_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentField_SaveOperationCompleted);
            }
            // InvokeAsync returns at once; the framework calls the stored callback when the reply
            // or an error arrives, through the synchronization context in effect when the call
            // started.
            this.InvokeAsync("CustomerPaymentField_Save", new object[] {
                        poCustomerPaymentFieldTrans}, this.CustomerPaymentField_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async save finishes, and turns the framework's generic completion data into
        /// the typed event args for this operation.
        /// </summary>
        private void OnCustomerPaymentField_SaveOperationCompleted(object arg) {
            // With no subscriber the result is dropped silently, and so is any error or
            // cancellation, because the framework reports async failures only through these args.
            if ((this.CustomerPaymentField_SaveCompleted != null)) {
                // The framework always passes InvokeCompletedEventArgs here, so the cast holds.
                // Results, Error, Cancelled and UserState are copied out of it unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The client itself is passed as sender, so one handler can serve several clients
                // and still tell which one raised the event.
                this.CustomerPaymentField_SaveCompleted(this, new CustomerPaymentField_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and wrapped literal binding as the other operations; only the operation name
        /// in the SOAP action differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentField_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerPaymentFieldTrans CustomerPaymentField_SaveAndGet(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans) {
            // The record goes out in the request body, and the service replies with a record
            // instead of a bool.
            object[] results = this.Invoke("CustomerPaymentField_SaveAndGet", new object[] {
                        poCustomerPaymentFieldTrans});
            // The reply element is deserialized into a new CustomerPaymentFieldTrans, which is a
            // separate object from the argument, so read results from the return value.
            return ((CustomerPaymentFieldTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CustomerPaymentField_SaveAndGetAsync(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans) {
            this.CustomerPaymentField_SaveAndGetAsync(poCustomerPaymentFieldTrans, null);
        }
        
        /// <summary>
        /// Follows the same lazy callback setup and InvokeAsync pattern as the save operation,
        /// under its own callback field and completion handler.
        /// </summary>
        public void CustomerPaymentField_SaveAndGetAsync(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans, object userState) {
            if ((this.CustomerPaymentField_SaveAndGetOperationCompleted == null)) {
                this.CustomerPaymentField_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentField_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentField_SaveAndGet", new object[] {
                        poCustomerPaymentFieldTrans}, this.CustomerPaymentField_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomerPaymentField_SaveAndGetCompleted only when a handler is attached; the
        /// returned record is then reached through the typed args.
        /// </summary>
        private void OnCustomerPaymentField_SaveAndGetOperationCompleted(object arg) {
            if ((this.CustomerPaymentField_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentField_SaveAndGetCompleted(this, new CustomerPaymentField_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Validate uses the same header and binding; its reply is a string instead of a bool or
        /// record.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentField_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerPaymentField_Validate(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans) {
            object[] results = this.Invoke("CustomerPaymentField_Validate", new object[] {
                        poCustomerPaymentFieldTrans});
            // The string is passed back exactly as received, so callers decide for themselves what
            // an empty string or null means.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so this call cannot be cancelled on its own.
        /// </summary>
        public void CustomerPaymentField_ValidateAsync(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans) {
            this.CustomerPaymentField_ValidateAsync(poCustomerPaymentFieldTrans, null);
        }
        
        /// <summary>
        /// Each operation has its own callback field and completion handler, so completions of
        /// different operations never reach each other's events.
        /// </summary>
        public void CustomerPaymentField_ValidateAsync(CustomerPaymentFieldTrans poCustomerPaymentFieldTrans, object userState) {
            if ((this.CustomerPaymentField_ValidateOperationCompleted == null)) {
                this.CustomerPaymentField_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentField_ValidateOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentField_Validate", new object[] {
                        poCustomerPaymentFieldTrans}, this.CustomerPaymentField_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the completion data into CustomerPaymentField_ValidateCompletedEventArgs and
        /// raises the validate event when a handler is attached.
        /// </summary>
        private void OnCustomerPaymentField_ValidateOperationCompleted(object arg) {
            if ((this.CustomerPaymentField_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentField_ValidateCompleted(this, new CustomerPaymentField_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The payment method operations that follow take an int key or a
        /// CustomerPaymentMethodTrans record, and use the same header and binding as the field
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerPaymentMethodTrans CustomerPaymentMethod_Clone(int picustomerPaymentMethodID) {
            // Only the int key goes out; for key 42 the wrapped body holds a single
            // picustomerPaymentMethodID element with value 42.
            object[] results = this.Invoke("CustomerPaymentMethod_Clone", new object[] {
                        picustomerPaymentMethodID});
            // The reply is deserialized into a new CustomerPaymentMethodTrans built from the
            // service's response.
            return ((CustomerPaymentMethodTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards the key with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_CloneAsync(int picustomerPaymentMethodID) {
            this.CustomerPaymentMethod_CloneAsync(picustomerPaymentMethodID, null);
        }
        
        /// <summary>
        /// The key is boxed into the argument array and serialized the same way as in the blocking
        /// call.
        /// </summary>
        public void CustomerPaymentMethod_CloneAsync(int picustomerPaymentMethodID, object userState) {
            if ((this.CustomerPaymentMethod_CloneOperationCompleted == null)) {
                this.CustomerPaymentMethod_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_CloneOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_Clone", new object[] {
                        picustomerPaymentMethodID}, this.CustomerPaymentMethod_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomerPaymentMethod_CloneCompleted through typed args when a handler is
        /// attached; otherwise the result is dropped.
        /// </summary>
        private void OnCustomerPaymentMethod_CloneOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_CloneCompleted(this, new CustomerPaymentMethod_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete sends the same single-key body as clone, but under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerPaymentMethod_Delete(int picustomerPaymentMethodID) {
            object[] results = this.Invoke("CustomerPaymentMethod_Delete", new object[] {
                        picustomerPaymentMethodID});
            // Element zero is unboxed to bool, so the reply element must deserialize to a bool
            // value for this cast to succeed.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the key with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_DeleteAsync(int picustomerPaymentMethodID) {
            this.CustomerPaymentMethod_DeleteAsync(picustomerPaymentMethodID, null);
        }
        
        /// <summary>
        /// Creates the delete callback the first time, then starts the request without blocking.
        /// </summary>
        public void CustomerPaymentMethod_DeleteAsync(int picustomerPaymentMethodID, object userState) {
            if ((this.CustomerPaymentMethod_DeleteOperationCompleted == null)) {
                this.CustomerPaymentMethod_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_DeleteOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_Delete", new object[] {
                        picustomerPaymentMethodID}, this.CustomerPaymentMethod_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomerPaymentMethod_DeleteCompleted when a handler is attached, passing Error
        /// and Cancelled through so subscribers can check them before reading the result.
        /// </summary>
        private void OnCustomerPaymentMethod_DeleteOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_DeleteCompleted(this, new CustomerPaymentMethod_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Exists sends only the key, the same way as delete and clone.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerPaymentMethod_Exists(int picustomerPaymentMethodID) {
            object[] results = this.Invoke("CustomerPaymentMethod_Exists", new object[] {
                        picustomerPaymentMethodID});
            // The bool in element zero is returned as is; no local cache is read or kept, so each
            // call goes over the network.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the key with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_ExistsAsync(int picustomerPaymentMethodID) {
            this.CustomerPaymentMethod_ExistsAsync(picustomerPaymentMethodID, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other operations, using the exists callback field.
        /// </summary>
        public void CustomerPaymentMethod_ExistsAsync(int picustomerPaymentMethodID, object userState) {
            if ((this.CustomerPaymentMethod_ExistsOperationCompleted == null)) {
                this.CustomerPaymentMethod_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_ExistsOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_Exists", new object[] {
                        picustomerPaymentMethodID}, this.CustomerPaymentMethod_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in CustomerPaymentMethod_ExistsCompletedEventArgs and raises
        /// the exists event when a handler is attached.
        /// </summary>
        private void OnCustomerPaymentMethod_ExistsOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_ExistsCompleted(this, new CustomerPaymentMethod_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetByKey sends the key and receives a whole payment method record.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerPaymentMethodTrans CustomerPaymentMethod_GetByKey(int picustomerPaymentMethodID) {
            object[] results = this.Invoke("CustomerPaymentMethod_GetByKey", new object[] {
                        picustomerPaymentMethodID});
            // The record is deserialized from the reply and returned; the key is not checked on
            // the client side.
            return ((CustomerPaymentMethodTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards the key with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_GetByKeyAsync(int picustomerPaymentMethodID) {
            this.CustomerPaymentMethod_GetByKeyAsync(picustomerPaymentMethodID, null);
        }
        
        /// <summary>
        /// Starts the fetch without blocking; the record arrives later through
        /// CustomerPaymentMethod_GetByKeyCompleted.
        /// </summary>
        public void CustomerPaymentMethod_GetByKeyAsync(int picustomerPaymentMethodID, object userState) {
            if ((this.CustomerPaymentMethod_GetByKeyOperationCompleted == null)) {
                this.CustomerPaymentMethod_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_GetByKey", new object[] {
                        picustomerPaymentMethodID}, this.CustomerPaymentMethod_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the fetch event when a handler is attached; results without a subscriber are not
        /// kept anywhere.
        /// </summary>
        private void OnCustomerPaymentMethod_GetByKeyOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_GetByKeyCompleted(this, new CustomerPaymentMethod_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Save takes the whole CustomerPaymentMethodTrans record, which is serialized into the
        /// body, rather than a key.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerPaymentMethod_Save(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            object[] results = this.Invoke("CustomerPaymentMethod_Save", new object[] {
                        poCustomerPaymentMethodTrans});
            // Returns the service's bool reply; the argument record is not changed by this call.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the record with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_SaveAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            this.CustomerPaymentMethod_SaveAsync(poCustomerPaymentMethodTrans, null);
        }
        
        /// <summary>
        /// The record is serialized when the request is sent, so changes made to it after this call
        /// may or may not be sent.
        /// </summary>
        public void CustomerPaymentMethod_SaveAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans, object userState) {
            if ((this.CustomerPaymentMethod_SaveOperationCompleted == null)) {
                this.CustomerPaymentMethod_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_SaveOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_Save", new object[] {
                        poCustomerPaymentMethodTrans}, this.CustomerPaymentMethod_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomerPaymentMethod_SaveCompleted through typed args when a handler is
        /// attached.
        /// </summary>
        private void OnCustomerPaymentMethod_SaveOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_SaveCompleted(this, new CustomerPaymentMethod_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveAndGet sends a payment method record and receives a payment method record in reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerPaymentMethodTrans CustomerPaymentMethod_SaveAndGet(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            object[] results = this.Invoke("CustomerPaymentMethod_SaveAndGet", new object[] {
                        poCustomerPaymentMethodTrans});
            // The reply is a new instance built from the response, so values the service sets
            // appear only on this returned record.
            return ((CustomerPaymentMethodTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards the record with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_SaveAndGetAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            this.CustomerPaymentMethod_SaveAndGetAsync(poCustomerPaymentMethodTrans, null);
        }
        
        /// <summary>
        /// Starts the save-and-get request under its own callback field, so it never mixes with the
        /// plain save's completions.
        /// </summary>
        public void CustomerPaymentMethod_SaveAndGetAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans, object userState) {
            if ((this.CustomerPaymentMethod_SaveAndGetOperationCompleted == null)) {
                this.CustomerPaymentMethod_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_SaveAndGet", new object[] {
                        poCustomerPaymentMethodTrans}, this.CustomerPaymentMethod_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomerPaymentMethod_SaveAndGetCompleted when a handler is attached.
        /// </summary>
        private void OnCustomerPaymentMethod_SaveAndGetOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_SaveAndGetCompleted(this, new CustomerPaymentMethod_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Validate sends the payment method record and receives a string, like the field validate
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerPaymentMethod_Validate(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            object[] results = this.Invoke("CustomerPaymentMethod_Validate", new object[] {
                        poCustomerPaymentMethodTrans});
            // The string is returned unchanged; the service's reply alone decides the result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the record with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_ValidateAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            this.CustomerPaymentMethod_ValidateAsync(poCustomerPaymentMethodTrans, null);
        }
        
        /// <summary>
        /// Same lazy callback setup and InvokeAsync call as the other record-based operations.
        /// </summary>
        public void CustomerPaymentMethod_ValidateAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans, object userState) {
            if ((this.CustomerPaymentMethod_ValidateOperationCompleted == null)) {
                this.CustomerPaymentMethod_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_ValidateOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_Validate", new object[] {
                        poCustomerPaymentMethodTrans}, this.CustomerPaymentMethod_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in CustomerPaymentMethod_ValidateCompletedEventArgs and raises the
        /// event when a handler is attached.
        /// </summary>
        private void OnCustomerPaymentMethod_ValidateOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_ValidateCompleted(this, new CustomerPaymentMethod_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is split over two literals that are joined into one constant string; the
        /// header and binding match the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentMethod_FillCustomerPaymentFieldCollection" +
            "", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerPaymentMethodTrans CustomerPaymentMethod_FillCustomerPaymentFieldCollection(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            // The record goes out and a record comes back; the operation name must match the name
            // in the attribute above for Invoke to find the method's metadata.
            object[] results = this.Invoke("CustomerPaymentMethod_FillCustomerPaymentFieldCollection", new object[] {
                        poCustomerPaymentMethodTrans});
            return ((CustomerPaymentMethodTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards the record with a null userState.
        /// </summary>
        public void CustomerPaymentMethod_FillCustomerPaymentFieldCollectionAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans) {
            this.CustomerPaymentMethod_FillCustomerPaymentFieldCollectionAsync(poCustomerPaymentMethodTrans, null);
        }
        
        /// <summary>
        /// Starts the request without blocking; the reply record arrives through
        /// CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompleted.
        /// </summary>
        public void CustomerPaymentMethod_FillCustomerPaymentFieldCollectionAsync(CustomerPaymentMethodTrans poCustomerPaymentMethodTrans, object userState) {
            if ((this.CustomerPaymentMethod_FillCustomerPaymentFieldCollectionOperationCompleted == null)) {
                this.CustomerPaymentMethod_FillCustomerPaymentFieldCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentMethod_FillCustomerPaymentFieldCollectionOperationCompleted);
            }
            this.InvokeAsync("CustomerPaymentMethod_FillCustomerPaymentFieldCollection", new object[] {
                        poCustomerPaymentMethodTrans}, this.CustomerPaymentMethod_FillCustomerPaymentFieldCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the fill event with typed args when a handler is attached; the incoming record is
        /// not updated in place.
        /// </summary>
        private void OnCustomerPaymentMethod_FillCustomerPaymentFieldCollectionOperationCompleted(object arg) {
            if ((this.CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompleted(this, new CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless test operation that still sends the AmeriCommerceHeaderInfoValue header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TestHelloWorld", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestHelloWorld() {
            // An empty argument array sends an empty wrapper element, since the operation takes no
            // parameters.
            object[] results = this.Invoke("TestHelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestHelloWorldAsync() {
            this.TestHelloWorldAsync(null);
        }
        
        /// <summary>
        /// The only argument is userState, because the operation itself takes no parameters.
        /// </summary>
        public void TestHelloWorldAsync(object userState) {
            if ((this.TestHelloWorldOperationCompleted == null)) {
                this.TestHelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestHelloWorldOperationCompleted);
            }
            // An empty argument array is passed, matching the blocking call.
            this.InvokeAsync("TestHelloWorld", new object[0], this.TestHelloWorldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestHelloWorldCompleted with the string reply in typed args when a handler is
        /// attached.
        /// </summary>
        private void OnTestHelloWorldOperationCompleted(object arg) {
            if ((this.TestHelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestHelloWorldCompleted(this, new TestHelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another parameterless test operation, returning a TestTrans record instead of a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TestTransport", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TestTrans TestTransport() {
            // Sends an empty wrapped body and waits for the reply.
            object[] results = this.Invoke("TestTransport", new object[0]);
            return ((TestTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestTransportAsync() {
            this.TestTransportAsync(null);
        }
        
        /// <summary>
        /// Lazily builds the test transport callback, then starts the request.
        /// </summary>
        public void TestTransportAsync(object userState) {
            if ((this.TestTransportOperationCompleted == null)) {
                this.TestTransportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestTransportOperationCompleted);
            }
            this.InvokeAsync("TestTransport", new object[0], this.TestTransportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TestTransportCompleted through typed args when a handler is attached.
        /// </summary>
        private void OnTestTransportOperationCompleted(object arg) {
            if ((this.TestTransportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestTransportCompleted(this, new TestTransportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int and returns an array of pricing records, the only operation here whose
        /// reply is an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/TestPricingCollectionAsTransport", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductPricingTrans[] TestPricingCollectionAsTransport(int piItemNumber) {
            // piItemNumber is boxed and sent as the single wrapped parameter.
            object[] results = this.Invoke("TestPricingCollectionAsTransport", new object[] {
                        piItemNumber});
            // Element zero is cast to ProductPricingTrans[], so callers receive whatever array the
            // reply deserializes to.
            return ((ProductPricingTrans[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState, as every other
        /// single-argument Async method does.
        /// </summary>
        public void TestPricingCollectionAsTransportAsync(int piItemNumber) {
            this.TestPricingCollectionAsTransportAsync(piItemNumber, null);
        }
    }
}
