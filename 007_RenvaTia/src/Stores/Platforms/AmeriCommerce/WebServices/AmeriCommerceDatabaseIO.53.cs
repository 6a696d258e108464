/*
 * Wraps AmeriCommerce SOAP operations for gift certificate types, manufacturers and orders as
 * proxy methods on a SoapHttpClientProtocol-based client, with one group of members per remote
 * operation. A synchronous method sends the request through Invoke, blocks until the reply arrives
 * and casts the first element of the result array to the operation's return type. The paired Async
 * methods create a SendOrPostCallback on first use, keep it in a per-operation field and pass it
 * to InvokeAsync. When the reply arrives, a private completion handler turns the generic
 * InvokeCompletedEventArgs into a typed event args object and raises that operation's Completed
 * event. Every SOAP method also sends the member named AmeriCommerceHeaderInfoValue as a header. A
 * Completed event needs a subscriber before its call finishes, or the outcome is discarded.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Queues the GiftCertificateType_Save request and returns at once. Whatever is passed as
        /// userState comes back untouched as UserState in the event args, which lets one handler
        /// tell apart several saves started on the same client.
        /// </summary>
        public void GiftCertificateType_SaveAsync(GiftCertificateTypeTrans poGiftCertificateTypeTrans, object userState) {
            if ((this.GiftCertificateType_SaveOperationCompleted == null)) {
                // The delegate is built once per client instance and reused by every later call.
                // It is bound to this instance, so completions always come back to this object's
                // handler.
                this.GiftCertificateType_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateType_SaveOperationCompleted);
            }
            // InvokeAsync looks up the operation's SOAP metadata by this name, so the string must
            // match the synchronous proxy method exactly. The argument array must list values in
            // that method's parameter order.
            this.InvokeAsync("GiftCertificateType_Save", new object[] {
                        poGiftCertificateTypeTrans}, this.GiftCertificateType_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the AsyncOperation captured when the call started, so in a Windows Forms or
        /// WPF app it runs on the starting thread's synchronization context rather than on a
        /// thread-pool thread.
        /// </summary>
        private void OnGiftCertificateType_SaveOperationCompleted(object arg) {
            // Without a subscriber nothing else happens. A failure stored in Error is not rethrown
            // anywhere, so errors from calls nobody listens to disappear.
            if ((this.GiftCertificateType_SaveCompleted != null)) {
                // InvokeAsync passes its callback an InvokeCompletedEventArgs, so this cast
                // matches what arrives here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so a subscriber has to check them
                // before trusting any returned value.
                this.GiftCertificateType_SaveCompleted(this, new GiftCertificateType_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// On each call, the current value of the member named AmeriCommerceHeaderInfoValue is
        /// written into the SOAP header, so changing it affects the next request but not requests
        /// already sent. The document/literal wrapped style places the single parameter inside an
        /// element named after the operation, in the americommerce.com namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateType_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTypeTrans GiftCertificateType_SaveAndGet(GiftCertificateTypeTrans poGiftCertificateTypeTrans) {
            // Blocks the calling thread until the service replies. A SOAP fault surfaces as a
            // SoapException and a network failure as a WebException, and in either case nothing is
            // returned.
            object[] results = this.Invoke("GiftCertificateType_SaveAndGet", new object[] {
                        poGiftCertificateTypeTrans});
            // A wrapped response carries one return element, and it lands at index 0 of the
            // results array.
            return ((GiftCertificateTypeTrans)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the two-argument overload with a null user state, for callers that never
        /// need to match a completion to its request.
        /// </summary>
        public void GiftCertificateType_SaveAndGetAsync(GiftCertificateTypeTrans poGiftCertificateTypeTrans) {
            this.GiftCertificateType_SaveAndGetAsync(poGiftCertificateTypeTrans, null);
        }
        
        /// <summary>
        /// Follows the same flow as GiftCertificateType_SaveAsync but targets the SaveAndGet
        /// operation, whose reply is a GiftCertificateTypeTrans.
        /// </summary>
        public void GiftCertificateType_SaveAndGetAsync(GiftCertificateTypeTrans poGiftCertificateTypeTrans, object userState) {
            if ((this.GiftCertificateType_SaveAndGetOperationCompleted == null)) {
                // Each operation keeps its own callback field, so SaveAndGet completions never
                // reach the handlers of Save or Validate, even when all are started on the same
                // client.
                this.GiftCertificateType_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateType_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("GiftCertificateType_SaveAndGet", new object[] {
                        poGiftCertificateTypeTrans}, this.GiftCertificateType_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GiftCertificateType_SaveAndGetCompleted with the object the service returned,
        /// wrapped in its typed event args.
        /// </summary>
        private void OnGiftCertificateType_SaveAndGetOperationCompleted(object arg) {
            if ((this.GiftCertificateType_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new typed args object is created per completion, so each subscriber sees the
                // UserState of the specific call that finished.
                this.GiftCertificateType_SaveAndGetCompleted(this, new GiftCertificateType_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries a whole GiftCertificateTypeTrans, and the reply is a string that the
        /// client passes on without interpreting it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateType_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GiftCertificateType_Validate(GiftCertificateTypeTrans poGiftCertificateTypeTrans) {
            object[] results = this.Invoke("GiftCertificateType_Validate", new object[] {
                        poGiftCertificateTypeTrans});
            // The string is cast without conversion. If the response element is absent or nil, the
            // caller can receive null, so callers decide what a null or empty reply means.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the Completed event reports UserState as null.
        /// </summary>
        public void GiftCertificateType_ValidateAsync(GiftCertificateTypeTrans poGiftCertificateTypeTrans) {
            this.GiftCertificateType_ValidateAsync(poGiftCertificateTypeTrans, null);
        }
        
        /// <summary>
        /// Starts the validation call without blocking. The string reply reaches subscribers of
        /// GiftCertificateType_ValidateCompleted through the handler below.
        /// </summary>
        public void GiftCertificateType_ValidateAsync(GiftCertificateTypeTrans poGiftCertificateTypeTrans, object userState) {
            if ((this.GiftCertificateType_ValidateOperationCompleted == null)) {
                // The callback is created lazily like the other operations' callbacks. It is never
                // cleared, so the same delegate serves every validation on this client.
                this.GiftCertificateType_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateType_ValidateOperationCompleted);
            }
            this.InvokeAsync("GiftCertificateType_Validate", new object[] {
                        poGiftCertificateTypeTrans}, this.GiftCertificateType_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion arguments into
        /// GiftCertificateType_ValidateCompletedEventArgs, so subscribers see the reply typed for
        /// this operation.
        /// </summary>
        private void OnGiftCertificateType_ValidateOperationCompleted(object arg) {
            if ((this.GiftCertificateType_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateType_ValidateCompleted(this, new GiftCertificateType_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Manufacturer operations identify a record by the int piMfgID, which is serialized as a
        /// plain int element inside the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManufacturerTrans Manufacturer_Clone(int piMfgID) {
            // The int is boxed into the object array that Invoke serializes. Any value, including
            // zero or a negative id, is sent as it is, with no client-side check.
            object[] results = this.Invoke("Manufacturer_Clone", new object[] {
                        piMfgID});
            // The service's reply to the clone request is returned as a ManufacturerTrans taken
            // from the first result slot.
            return ((ManufacturerTrans)(results[0]));
        }
        
        /// <summary>
        /// Overload without state. Results still arrive only through Manufacturer_CloneCompleted.
        /// </summary>
        public void Manufacturer_CloneAsync(int piMfgID) {
            this.Manufacturer_CloneAsync(piMfgID, null);
        }
        
        /// <summary>
        /// Sends the clone request asynchronously. The id is copied into the argument array at call
        /// time, so later changes to the caller's variable do not affect the request.
        /// </summary>
        public void Manufacturer_CloneAsync(int piMfgID, object userState) {
            if ((this.Manufacturer_CloneOperationCompleted == null)) {
                this.Manufacturer_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_CloneOperationCompleted);
            }
            this.InvokeAsync("Manufacturer_Clone", new object[] {
                        piMfgID}, this.Manufacturer_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the cloned ManufacturerTrans, or the error, to subscribers of
        /// Manufacturer_CloneCompleted.
        /// </summary>
        private void OnManufacturer_CloneOperationCompleted(object arg) {
            if ((this.Manufacturer_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Manufacturer_CloneCompleted(this, new Manufacturer_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Manufacturer_Delete(int piMfgID) {
            // Sends the delete request for piMfgID and waits for the service's answer.
            object[] results = this.Invoke("Manufacturer_Delete", new object[] {
                        piMfgID});
            // Unboxing to bool needs a value in results[0]. A null there would raise
            // NullReferenceException rather than returning false.
            return ((bool)(results[0]));
        }
        
        public void Manufacturer_DeleteAsync(int piMfgID) {
            this.Manufacturer_DeleteAsync(piMfgID, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. The bool reply reaches Manufacturer_DeleteCompleted
        /// subscribers once the request finishes.
        /// </summary>
        public void Manufacturer_DeleteAsync(int piMfgID, object userState) {
            if ((this.Manufacturer_DeleteOperationCompleted == null)) {
                this.Manufacturer_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_DeleteOperationCompleted);
            }
            this.InvokeAsync("Manufacturer_Delete", new object[] {
                        piMfgID}, this.Manufacturer_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards delete completion to Manufacturer_DeleteCompleted. Cancelled is true when the
        /// pending call was cancelled through CancelAsync with the same userState.
        /// </summary>
        private void OnManufacturer_DeleteOperationCompleted(object arg) {
            if ((this.Manufacturer_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Manufacturer_DeleteCompleted(this, new Manufacturer_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Manufacturer_Exists(int piMfgID) {
            // A fault or network error throws instead of yielding false, so a false result here
            // means the service actually answered.
            object[] results = this.Invoke("Manufacturer_Exists", new object[] {
                        piMfgID});
            return ((bool)(results[0]));
        }
        
        public void Manufacturer_ExistsAsync(int piMfgID) {
            this.Manufacturer_ExistsAsync(piMfgID, null);
        }
        
        /// <summary>
        /// Asynchronous existence check. Both overloads end up in this one, which is the only one
        /// that calls InvokeAsync.
        /// </summary>
        public void Manufacturer_ExistsAsync(int piMfgID, object userState) {
            if ((this.Manufacturer_ExistsOperationCompleted == null)) {
                this.Manufacturer_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_ExistsOperationCompleted);
            }
            this.InvokeAsync("Manufacturer_Exists", new object[] {
                        piMfgID}, this.Manufacturer_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the existence answer through Manufacturer_ExistsCompleted, or nothing if no
        /// handler is attached.
        /// </summary>
        private void OnManufacturer_ExistsOperationCompleted(object arg) {
            if ((this.Manufacturer_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Manufacturer_ExistsCompleted(this, new Manufacturer_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManufacturerTrans Manufacturer_GetByKey(int piMfgID) {
            // Fetches a single manufacturer by key. The cast passes through whatever the service
            // returns, so the result can be null.
            object[] results = this.Invoke("Manufacturer_GetByKey", new object[] {
                        piMfgID});
            return ((ManufacturerTrans)(results[0]));
        }
        
        public void Manufacturer_GetByKeyAsync(int piMfgID) {
            this.Manufacturer_GetByKeyAsync(piMfgID, null);
        }
        
        /// <summary>
        /// Asynchronous fetch by key. The result is raised in Manufacturer_GetByKeyCompleted.
        /// </summary>
        public void Manufacturer_GetByKeyAsync(int piMfgID, object userState) {
            if ((this.Manufacturer_GetByKeyOperationCompleted == null)) {
                this.Manufacturer_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Manufacturer_GetByKey", new object[] {
                        piMfgID}, this.Manufacturer_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the fetched record in Manufacturer_GetByKeyCompletedEventArgs together with Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnManufacturer_GetByKeyOperationCompleted(object arg) {
            if ((this.Manufacturer_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Manufacturer_GetByKeyCompleted(this, new Manufacturer_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Manufacturer_Save(ManufacturerTrans poManufacturerTrans) {
            // The whole ManufacturerTrans is serialized into the request body while Invoke runs,
            // so changes made to the object after this call returns are not sent.
            object[] results = this.Invoke("Manufacturer_Save", new object[] {
                        poManufacturerTrans});
            // Returns the service's bool reply. Manufacturer_SaveAndGet returns the stored object
            // instead.
            return ((bool)(results[0]));
        }
        
        public void Manufacturer_SaveAsync(ManufacturerTrans poManufacturerTrans) {
            this.Manufacturer_SaveAsync(poManufacturerTrans, null);
        }
        
        /// <summary>
        /// Asynchronous save. The bool reply is raised through Manufacturer_SaveCompleted.
        /// </summary>
        public void Manufacturer_SaveAsync(ManufacturerTrans poManufacturerTrans, object userState) {
            if ((this.Manufacturer_SaveOperationCompleted == null)) {
                this.Manufacturer_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_SaveOperationCompleted);
            }
            this.InvokeAsync("Manufacturer_Save", new object[] {
                        poManufacturerTrans}, this.Manufacturer_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the save outcome to Manufacturer_SaveCompleted subscribers.
        /// </summary>
        private void OnManufacturer_SaveOperationCompleted(object arg) {
            if ((this.Manufacturer_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Manufacturer_SaveCompleted(this, new Manufacturer_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManufacturerTrans Manufacturer_SaveAndGet(ManufacturerTrans poManufacturerTrans) {
            // Sends the manufacturer and returns the object the service hands back, so one round
            // trip covers both saving and reading back.
            object[] results = this.Invoke("Manufacturer_SaveAndGet", new object[] {
                        poManufacturerTrans});
            // The returned ManufacturerTrans is a newly deserialized object, separate from
            // poManufacturerTrans. The caller's object is not updated by this call.
            return ((ManufacturerTrans)(results[0]));
        }
        
        public void Manufacturer_SaveAndGetAsync(ManufacturerTrans poManufacturerTrans) {
            this.Manufacturer_SaveAndGetAsync(poManufacturerTrans, null);
        }
        
        /// <summary>
        /// Asynchronous SaveAndGet. The freshly deserialized manufacturer arrives in
        /// Manufacturer_SaveAndGetCompleted.
        /// </summary>
        public void Manufacturer_SaveAndGetAsync(ManufacturerTrans poManufacturerTrans, object userState) {
            if ((this.Manufacturer_SaveAndGetOperationCompleted == null)) {
                this.Manufacturer_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Manufacturer_SaveAndGet", new object[] {
                        poManufacturerTrans}, this.Manufacturer_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Manufacturer_SaveAndGetCompleted only when a handler is attached. Otherwise the
        /// returned object is dropped.
        /// </summary>
        private void OnManufacturer_SaveAndGetOperationCompleted(object arg) {
            if ((this.Manufacturer_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Manufacturer_SaveAndGetCompleted(this, new Manufacturer_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Manufacturer_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Manufacturer_Validate(ManufacturerTrans poManufacturerTrans) {
            // Sends the whole manufacturer and returns the service's string reply unchanged.
            object[] results = this.Invoke("Manufacturer_Validate", new object[] {
                        poManufacturerTrans});
            return ((string)(results[0]));
        }
        
        public void Manufacturer_ValidateAsync(ManufacturerTrans poManufacturerTrans) {
            this.Manufacturer_ValidateAsync(poManufacturerTrans, null);
        }
        
        /// <summary>
        /// Asynchronous validation. The string reply is delivered through
        /// Manufacturer_ValidateCompleted.
        /// </summary>
        public void Manufacturer_ValidateAsync(ManufacturerTrans poManufacturerTrans, object userState) {
            if ((this.Manufacturer_ValidateOperationCompleted == null)) {
                this.Manufacturer_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturer_ValidateOperationCompleted);
            }
            this.InvokeAsync("Manufacturer_Validate", new object[] {
                        poManufacturerTrans}, this.Manufacturer_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds Manufacturer_ValidateCompletedEventArgs from the generic completion arguments and
        /// raises the event.
        /// </summary>
        private void OnManufacturer_ValidateOperationCompleted(object arg) {
            if ((this.Manufacturer_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Manufacturer_ValidateCompleted(this, new Manufacturer_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Order operations mirror the manufacturer ones, but they key records by piorderID and
        /// carry OrderTrans objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_Clone(int piorderID) {
            // The order id is boxed into the argument array and sent as the wrapped request's only
            // child element.
            object[] results = this.Invoke("Order_Clone", new object[] {
                        piorderID});
            // The clone reply is cast to OrderTrans. A nil element gives null rather than an
            // exception.
            return ((OrderTrans)(results[0]));
        }
        
        public void Order_CloneAsync(int piorderID) {
            this.Order_CloneAsync(piorderID, null);
        }
        
        /// <summary>
        /// Asynchronous clone. The callback field for Order_Clone is separate from the manufacturer
        /// one, so the two never share completions.
        /// </summary>
        public void Order_CloneAsync(int piorderID, object userState) {
            if ((this.Order_CloneOperationCompleted == null)) {
                this.Order_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_CloneOperationCompleted);
            }
            this.InvokeAsync("Order_Clone", new object[] {
                        piorderID}, this.Order_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Order_CloneCompleted with the cloned order or the error.
        /// </summary>
        private void OnOrder_CloneOperationCompleted(object arg) {
            if ((this.Order_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_CloneCompleted(this, new Order_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Order_Delete(int piorderID) {
            // Sends the delete request for piorderID and blocks until the bool answer or an
            // exception arrives.
            object[] results = this.Invoke("Order_Delete", new object[] {
                        piorderID});
            return ((bool)(results[0]));
        }
        
        public void Order_DeleteAsync(int piorderID) {
            this.Order_DeleteAsync(piorderID, null);
        }
        
        /// <summary>
        /// Starts the order delete without blocking. The answer goes to Order_DeleteCompleted.
        /// </summary>
        public void Order_DeleteAsync(int piorderID, object userState) {
            if ((this.Order_DeleteOperationCompleted == null)) {
                this.Order_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_DeleteOperationCompleted);
            }
            this.InvokeAsync("Order_Delete", new object[] {
                        piorderID}, this.Order_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the delete result, error or cancellation to Order_DeleteCompleted subscribers.
        /// </summary>
        private void OnOrder_DeleteOperationCompleted(object arg) {
            if ((this.Order_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_DeleteCompleted(this, new Order_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Order_Exists(int piorderID) {
            // Returns the service's bool answer for piorderID. Transport or SOAP failures throw
            // instead of producing false.
            object[] results = this.Invoke("Order_Exists", new object[] {
                        piorderID});
            return ((bool)(results[0]));
        }
        
        public void Order_ExistsAsync(int piorderID) {
            this.Order_ExistsAsync(piorderID, null);
        }
        
        /// <summary>
        /// Asynchronous existence check. The userState given here comes back as UserState in
        /// Order_ExistsCompleted.
        /// </summary>
        public void Order_ExistsAsync(int piorderID, object userState) {
            if ((this.Order_ExistsOperationCompleted == null)) {
                this.Order_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ExistsOperationCompleted);
            }
            this.InvokeAsync("Order_Exists", new object[] {
                        piorderID}, this.Order_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Order_ExistsCompleted with the typed existence answer.
        /// </summary>
        private void OnOrder_ExistsOperationCompleted(object arg) {
            if ((this.Order_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_ExistsCompleted(this, new Order_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_GetByKey(int piorderID) {
            // Fetches an order by key and returns whatever OrderTrans the service deserializes,
            // which may be null.
            object[] results = this.Invoke("Order_GetByKey", new object[] {
                        piorderID});
            return ((OrderTrans)(results[0]));
        }
        
        public void Order_GetByKeyAsync(int piorderID) {
            this.Order_GetByKeyAsync(piorderID, null);
        }
        
        /// <summary>
        /// Asynchronous fetch. The result is raised in Order_GetByKeyCompleted.
        /// </summary>
        public void Order_GetByKeyAsync(int piorderID, object userState) {
            if ((this.Order_GetByKeyOperationCompleted == null)) {
                this.Order_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Order_GetByKey", new object[] {
                        piorderID}, this.Order_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the fetch completion as Order_GetByKeyCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OnOrder_GetByKeyOperationCompleted(object arg) {
            if ((this.Order_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_GetByKeyCompleted(this, new Order_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Order_Save(OrderTrans poOrderTrans) {
            // Serializes the OrderTrans into the request and returns the service's bool reply.
            object[] results = this.Invoke("Order_Save", new object[] {
                        poOrderTrans});
            return ((bool)(results[0]));
        }
        
        public void Order_SaveAsync(OrderTrans poOrderTrans) {
            this.Order_SaveAsync(poOrderTrans, null);
        }
        
        /// <summary>
        /// Asynchronous order save. The bool reply arrives through Order_SaveCompleted.
        /// </summary>
        public void Order_SaveAsync(OrderTrans poOrderTrans, object userState) {
            if ((this.Order_SaveOperationCompleted == null)) {
                this.Order_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SaveOperationCompleted);
            }
            this.InvokeAsync("Order_Save", new object[] {
                        poOrderTrans}, this.Order_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the order save outcome to Order_SaveCompleted subscribers.
        /// </summary>
        private void OnOrder_SaveOperationCompleted(object arg) {
            if ((this.Order_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SaveCompleted(this, new Order_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_SaveAndGet(OrderTrans poOrderTrans) {
            // Saves the order and returns the service's copy in a single round trip.
            object[] results = this.Invoke("Order_SaveAndGet", new object[] {
                        poOrderTrans});
            // The result is a new OrderTrans built from the response, not the instance passed in.
            return ((OrderTrans)(results[0]));
        }
        
        public void Order_SaveAndGetAsync(OrderTrans poOrderTrans) {
            this.Order_SaveAndGetAsync(poOrderTrans, null);
        }
        
        /// <summary>
        /// Asynchronous SaveAndGet for orders. The returned order arrives in
        /// Order_SaveAndGetCompleted.
        /// </summary>
        public void Order_SaveAndGetAsync(OrderTrans poOrderTrans, object userState) {
            if ((this.Order_SaveAndGetOperationCompleted == null)) {
                this.Order_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Order_SaveAndGet", new object[] {
                        poOrderTrans}, this.Order_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Order_SaveAndGetCompleted only when a handler is attached. Otherwise the returned
        /// order is discarded.
        /// </summary>
        private void OnOrder_SaveAndGetOperationCompleted(object arg) {
            if ((this.Order_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Order_SaveAndGetCompleted(this, new Order_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Order_Validate(OrderTrans poOrderTrans) {
            // Sends the whole order and returns the service's string reply without interpreting
            // it.
            object[] results = this.Invoke("Order_Validate", new object[] {
                        poOrderTrans});
            return ((string)(results[0]));
        }
        
        public void Order_ValidateAsync(OrderTrans poOrderTrans) {
            this.Order_ValidateAsync(poOrderTrans, null);
        }
        
        /// <summary>
        /// The callback kept in Order_ValidateOperationCompleted is created on first use and handed
        /// to InvokeAsync, which calls it once the reply or an error arrives.
        /// </summary>
        public void Order_ValidateAsync(OrderTrans poOrderTrans, object userState) {
            if ((this.Order_ValidateOperationCompleted == null)) {
                this.Order_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_ValidateOperationCompleted);
            }
            this.InvokeAsync("Order_Validate", new object[] {
                        poOrderTrans}, this.Order_ValidateOperationCompleted, userState);
        }
    }
}
