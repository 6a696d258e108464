/*
 * Sends AmeriCommerce data operations (clone, delete, exists, get by key, save, save-and-get,
 * validate) for ad codes, addresses and affiliates as document/literal SOAP calls through
 * SoapHttpClientProtocol. Each operation comes as a blocking method that calls Invoke and casts
 * the first result element, plus two async overloads that call InvokeAsync. The async path stores
 * a SendOrPostCallback in a per-operation field on first use. When the call ends, that callback
 * runs a private On*OperationCompleted handler, which wraps the InvokeCompletedEventArgs in a
 * typed event args object and raises the matching Completed event.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts back once the get-by-key request
        /// ends. Because InvokeAsync reports through an AsyncOperation, this normally runs on the
        /// SynchronizationContext captured when the call started, such as a UI thread. If no
        /// handler is attached to AdCode_GetByKeyCompleted, the result and any error are dropped
        /// without notice.
        /// </summary>
        private void OnAdCode_GetByKeyOperationCompleted(object arg) {
            if ((this.AdCode_GetByKeyCompleted != null)) {
                // The arg object is the InvokeCompletedEventArgs built by the protocol base class,
                // so this cast holds as long as the handler is only reached through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_GetByKeyCompleted(this, new AdCode_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// SoapHeaderAttribute names the member whose value Invoke writes into the SOAP envelope as
        /// a header. That member has to be set before the call if the service expects it in the
        /// request. The Action URI and the namespaces in SoapDocumentMethodAttribute must match the
        /// service contract exactly, or the server will reject or misroute the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AdCode_Save(AdCodeTrans poAdCodeTrans) {
            // Invoke uses the string returned by StringDecoder.Decode as the method name to look
            // up this proxy method's SOAP metadata. It serialises the array as the wrapped request
            // body and blocks until the response arrives. A SOAP fault comes back as a
            // SoapException and a transport failure as a WebException, so no result is cast in
            // either case.
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᒬᓘᓍᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poAdCodeTrans});
            // results[0] holds the deserialised return value. Unboxing to bool throws if the
            // response carried no value, because a null object cannot be unboxed to a value type.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so a caller who starts several saves at once cannot tell their
        /// completion events apart.
        /// </summary>
        public void AdCode_SaveAsync(AdCodeTrans poAdCodeTrans) {
            this.AdCode_SaveAsync(poAdCodeTrans, null);
        }

        /// <summary>
        /// The userState goes to InvokeAsync and comes back unchanged in the completed event args,
        /// so callers can match each response to its request.
        /// </summary>
        public void AdCode_SaveAsync(AdCodeTrans poAdCodeTrans, object userState) {
            // The callback delegate is created lazily once and then reused for every later save on
            // this instance, so repeated calls do not allocate new delegates.
            if ((this.AdCode_SaveOperationCompleted == null)) {
                this.AdCode_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_SaveOperationCompleted);
            }
            // InvokeAsync returns at once. The request body is built from the same decoded method
            // name and parameter array as the blocking call, and the outcome reaches
            // OnAdCode_SaveOperationCompleted through the stored callback.
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᒬᓘᓍᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poAdCodeTrans}, this.AdCode_SaveOperationCompleted, userState);
        }
        /// <summary>
        /// Forwards the raw Results array, Error, Cancelled flag and UserState into
        /// AdCode_SaveCompletedEventArgs. Subscribers then read the typed result from that object
        /// instead of indexing the array.
        /// </summary>
        private void OnAdCode_SaveOperationCompleted(object arg) {
            if ((this.AdCode_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_SaveCompleted(this, new AdCode_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and binding settings as the other operations. Only the Action URI differs,
        /// and it must match the service's operation exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AdCodeTrans AdCode_SaveAndGet(AdCodeTrans poAdCodeTrans) {
            // In wrapped parameter style the parameter name poAdCodeTrans becomes the XML element
            // name inside the request wrapper. Renaming the parameter therefore changes what the
            // server receives.
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᒬᓘᓍᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poAdCodeTrans});
            // The cast to AdCodeTrans lets a null response through as null, unlike the bool casts,
            // so callers must check for null themselves.
            return ((AdCodeTrans)(results[0]));
        }
        
        public void AdCode_SaveAndGetAsync(AdCodeTrans poAdCodeTrans) {
            this.AdCode_SaveAndGetAsync(poAdCodeTrans, null);
        }
        
        /// <summary>
        /// Stores the completion delegate on first use, then starts the request. The server's
        /// returned AdCodeTrans reaches subscribers through AdCode_SaveAndGetCompleted.
        /// </summary>
        public void AdCode_SaveAndGetAsync(AdCodeTrans poAdCodeTrans, object userState) {
            if ((this.AdCode_SaveAndGetOperationCompleted == null)) {
                this.AdCode_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᒬᓘᓍᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poAdCodeTrans}, this.AdCode_SaveAndGetOperationCompleted, userState);
        }
        /// <summary>
        /// Raises AdCode_SaveAndGetCompleted only when it has subscribers. The Results array still
        /// holds the untyped object, which the event args class exposes to them.
        /// </summary>
        private void OnAdCode_SaveAndGetOperationCompleted(object arg) {
            if ((this.AdCode_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_SaveAndGetCompleted(this, new AdCode_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This validation operation returns its result as a string rather than a bool, so the
        /// meaning of its content rests with the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AdCode_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AdCode_Validate(AdCodeTrans poAdCodeTrans) {
            // Sends the ad code object unchanged for the server to check. The call itself changes
            // nothing on the client side.
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᒬᓘᓍᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poAdCodeTrans});
            // A null reply stays null after the string cast. Callers must separate a null from an
            // empty string if the service uses both.
            return ((string)(results[0]));
        }
        
        public void AdCode_ValidateAsync(AdCodeTrans poAdCodeTrans) {
            this.AdCode_ValidateAsync(poAdCodeTrans, null);
        }
        
        /// <summary>
        /// Follows the same pattern as the other async overloads: create the callback once, then
        /// hand the argument, the callback and the userState to InvokeAsync.
        /// </summary>
        public void AdCode_ValidateAsync(AdCodeTrans poAdCodeTrans, object userState) {
            if ((this.AdCode_ValidateOperationCompleted == null)) {
                this.AdCode_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdCode_ValidateOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᒬᓘᓍᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poAdCodeTrans}, this.AdCode_ValidateOperationCompleted, userState);
        }
        private void OnAdCode_ValidateOperationCompleted(object arg) {
            if ((this.AdCode_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdCode_ValidateCompleted(this, new AdCode_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the AdCode methods, this operation takes a plain int key instead of a transfer
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Address_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressTrans Address_Clone(int pishippingAddressID) {
            // The int is boxed into the parameter array. For example, Address_Clone(42) sends an
            // array holding 42, which the serialiser writes as the pishippingAddressID element.
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        pishippingAddressID});
            // Returns whatever AddressTrans the server sends back. Clone produces no local copy;
            // the object comes from the response.
            return ((AddressTrans)(results[0]));
        }
        
        public void Address_CloneAsync(int pishippingAddressID) {
            this.Address_CloneAsync(pishippingAddressID, null);
        }
        
        /// <summary>
        /// Starts the clone without blocking. The AddressTrans result reaches subscribers only
        /// through Address_CloneCompleted, via OnAddress_CloneOperationCompleted.
        /// </summary>
        public void Address_CloneAsync(int pishippingAddressID, object userState) {
            if ((this.Address_CloneOperationCompleted == null)) {
                this.Address_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_CloneOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        pishippingAddressID}, this.Address_CloneOperationCompleted, userState);
        }
        private void OnAddress_CloneOperationCompleted(object arg) {
            if ((this.Address_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_CloneCompleted(this, new Address_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete reports its outcome as a bool in the response rather than through an exception,
        /// so callers should check the returned value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Address_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Address_Delete(int pishippingAddressID) {
            // A call such as Address_Delete(42) boxes 42 into the single-element array. A SOAP
            // fault raises an exception here before any result is read.
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        pishippingAddressID});
            // Unboxing results[0] to bool throws if the server omits the return value.
            return ((bool)(results[0]));
        }
        
        public void Address_DeleteAsync(int pishippingAddressID) {
            this.Address_DeleteAsync(pishippingAddressID, null);
        }
        
        public void Address_DeleteAsync(int pishippingAddressID, object userState) {
            if ((this.Address_DeleteOperationCompleted == null)) {
                this.Address_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_DeleteOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        pishippingAddressID}, this.Address_DeleteOperationCompleted, userState);
        }
        private void OnAddress_DeleteOperationCompleted(object arg) {
            if ((this.Address_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_DeleteCompleted(this, new Address_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Exists uses the same int key as Delete and GetByKey, so one id can be checked before it
        /// is fetched or removed.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Address_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Address_Exists(int pishippingAddressID) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        pishippingAddressID});
            // A missing return value makes this unboxing throw instead of yielding false.
            return ((bool)(results[0]));
        }
        
        public void Address_ExistsAsync(int pishippingAddressID) {
            this.Address_ExistsAsync(pishippingAddressID, null);
        }
        
        /// <summary>
        /// The userState lets a caller running several existence checks at once match each
        /// Address_ExistsCompleted event to its id.
        /// </summary>
        public void Address_ExistsAsync(int pishippingAddressID, object userState) {
            if ((this.Address_ExistsOperationCompleted == null)) {
                this.Address_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_ExistsOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        pishippingAddressID}, this.Address_ExistsOperationCompleted, userState);
        }
        private void OnAddress_ExistsOperationCompleted(object arg) {
            if ((this.Address_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_ExistsCompleted(this, new Address_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one address by its int key. Only the Action URI and the decoded method name set
        /// it apart from Clone.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Address_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressTrans Address_GetByKey(int pishippingAddressID) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        pishippingAddressID});
            // If the server returns no element, this cast yields null. Callers must handle null
            // for an unknown key.
            return ((AddressTrans)(results[0]));
        }
        
        public void Address_GetByKeyAsync(int pishippingAddressID) {
            this.Address_GetByKeyAsync(pishippingAddressID, null);
        }
        
        /// <summary>
        /// The Address_GetByKeyOperationCompleted delegate is shared by every get-by-key call on
        /// this instance once it has been created.
        /// </summary>
        public void Address_GetByKeyAsync(int pishippingAddressID, object userState) {
            if ((this.Address_GetByKeyOperationCompleted == null)) {
                this.Address_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        pishippingAddressID}, this.Address_GetByKeyOperationCompleted, userState);
        }
        /// <summary>
        /// Cancelled and Error are copied into the event args unchanged, so subscribers must check
        /// them before they use the result.
        /// </summary>
        private void OnAddress_GetByKeyOperationCompleted(object arg) {
            if ((this.Address_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_GetByKeyCompleted(this, new Address_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an AddressTrans and receives a bool. Any server-assigned values are lost;
        /// Address_SaveAndGet returns them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Address_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Address_Save(AddressTrans poAddressTrans) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒼᓊᓟᓎ"), new object[] {
                        poAddressTrans});
            // As with the other bool results, unboxing fails on a missing value.
            return ((bool)(results[0]));
        }
        
        public void Address_SaveAsync(AddressTrans poAddressTrans) {
            this.Address_SaveAsync(poAddressTrans, null);
        }
        
        /// <summary>
        /// Passes the caller's AddressTrans object to InvokeAsync as the single parameter, and
        /// serialises it when the request is sent.
        /// </summary>
        public void Address_SaveAsync(AddressTrans poAddressTrans, object userState) {
            if ((this.Address_SaveOperationCompleted == null)) {
                this.Address_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_SaveOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒼᓊᓟᓎ"), new object[] {
                        poAddressTrans}, this.Address_SaveOperationCompleted, userState);
        }
        private void OnAddress_SaveOperationCompleted(object arg) {
            if ((this.Address_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_SaveCompleted(this, new Address_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from Address_Save only in that the response carries the stored AddressTrans back
        /// to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Address_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddressTrans Address_SaveAndGet(AddressTrans poAddressTrans) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poAddressTrans});
            // The returned AddressTrans is a new object built from the response, separate from
            // poAddressTrans, so changes the server made show only in this return value.
            return ((AddressTrans)(results[0]));
        }
        
        public void Address_SaveAndGetAsync(AddressTrans poAddressTrans) {
            this.Address_SaveAndGetAsync(poAddressTrans, null);
        }
        
        /// <summary>
        /// Uses its own callback field and handler, so save-and-get completions never raise the
        /// plain save event.
        /// </summary>
        public void Address_SaveAndGetAsync(AddressTrans poAddressTrans, object userState) {
            if ((this.Address_SaveAndGetOperationCompleted == null)) {
                this.Address_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poAddressTrans}, this.Address_SaveAndGetOperationCompleted, userState);
        }
        private void OnAddress_SaveAndGetOperationCompleted(object arg) {
            if ((this.Address_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_SaveAndGetCompleted(this, new Address_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the server's validation result for an address as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Address_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Address_Validate(AddressTrans poAddressTrans) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poAddressTrans});
            // The string cast lets a null reply through as null.
            return ((string)(results[0]));
        }
        
        public void Address_ValidateAsync(AddressTrans poAddressTrans) {
            this.Address_ValidateAsync(poAddressTrans, null);
        }
        
        /// <summary>
        /// Follows the shared async pattern. The outcome surfaces in Address_ValidateCompleted.
        /// </summary>
        public void Address_ValidateAsync(AddressTrans poAddressTrans, object userState) {
            if ((this.Address_ValidateOperationCompleted == null)) {
                this.Address_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddress_ValidateOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓍᓍᓛᓎᓜᓜᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poAddressTrans}, this.Address_ValidateOperationCompleted, userState);
        }
        /// <summary>
        /// Skips building the event args when nobody has subscribed, so an unobserved error passes
        /// without notice.
        /// </summary>
        private void OnAddress_ValidateOperationCompleted(object arg) {
            if ((this.Address_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Address_ValidateCompleted(this, new Address_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The affiliate operations repeat the address set with an int affiliate key and
        /// AffiliateTrans objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateTrans Affiliate_Clone(int piaffiliateID) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piaffiliateID});
            // Returns the AffiliateTrans from the response, or null if the server sent none.
            return ((AffiliateTrans)(results[0]));
        }
        
        public void Affiliate_CloneAsync(int piaffiliateID) {
            this.Affiliate_CloneAsync(piaffiliateID, null);
        }
        
        /// <summary>
        /// Creates the affiliate clone callback on first use and starts the request with the boxed
        /// id.
        /// </summary>
        public void Affiliate_CloneAsync(int piaffiliateID, object userState) {
            if ((this.Affiliate_CloneOperationCompleted == null)) {
                this.Affiliate_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_CloneOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piaffiliateID}, this.Affiliate_CloneOperationCompleted, userState);
        }
        private void OnAffiliate_CloneOperationCompleted(object arg) {
            if ((this.Affiliate_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Affiliate_CloneCompleted(this, new Affiliate_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reports deletion success as a bool in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Affiliate_Delete(int piaffiliateID) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piaffiliateID});
            // Throws on unboxing if the response has no return value.
            return ((bool)(results[0]));
        }
        
        public void Affiliate_DeleteAsync(int piaffiliateID) {
            this.Affiliate_DeleteAsync(piaffiliateID, null);
        }
        
        /// <summary>
        /// Completion goes through OnAffiliate_DeleteOperationCompleted to the
        /// Affiliate_DeleteCompleted event.
        /// </summary>
        public void Affiliate_DeleteAsync(int piaffiliateID, object userState) {
            if ((this.Affiliate_DeleteOperationCompleted == null)) {
                this.Affiliate_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_DeleteOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piaffiliateID}, this.Affiliate_DeleteOperationCompleted, userState);
        }
        private void OnAffiliate_DeleteOperationCompleted(object arg) {
            if ((this.Affiliate_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Affiliate_DeleteCompleted(this, new Affiliate_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Checks whether an affiliate id exists without returning the record.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Affiliate_Exists(int piaffiliateID) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piaffiliateID});
            // A false here comes from the server's answer. A missing value throws instead of
            // reading as false.
            return ((bool)(results[0]));
        }
        
        public void Affiliate_ExistsAsync(int piaffiliateID) {
            this.Affiliate_ExistsAsync(piaffiliateID, null);
        }
        
        /// <summary>
        /// The userState passes through unchanged, so callers can tag each existence check they
        /// start.
        /// </summary>
        public void Affiliate_ExistsAsync(int piaffiliateID, object userState) {
            if ((this.Affiliate_ExistsOperationCompleted == null)) {
                this.Affiliate_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_ExistsOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piaffiliateID}, this.Affiliate_ExistsOperationCompleted, userState);
        }
        private void OnAffiliate_ExistsOperationCompleted(object arg) {
            if ((this.Affiliate_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Affiliate_ExistsCompleted(this, new Affiliate_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one affiliate by its int key.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateTrans Affiliate_GetByKey(int piaffiliateID) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piaffiliateID});
            // Null is a possible result, for example when the key matches nothing and the server
            // returns no element.
            return ((AffiliateTrans)(results[0]));
        }
        
        public void Affiliate_GetByKeyAsync(int piaffiliateID) {
            this.Affiliate_GetByKeyAsync(piaffiliateID, null);
        }
        
        /// <summary>
        /// The callback field is filled once, so later calls go straight to InvokeAsync.
        /// </summary>
        public void Affiliate_GetByKeyAsync(int piaffiliateID, object userState) {
            if ((this.Affiliate_GetByKeyOperationCompleted == null)) {
                this.Affiliate_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piaffiliateID}, this.Affiliate_GetByKeyOperationCompleted, userState);
        }
        private void OnAffiliate_GetByKeyOperationCompleted(object arg) {
            if ((this.Affiliate_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Affiliate_GetByKeyCompleted(this, new Affiliate_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an AffiliateTrans and receives only a success flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Affiliate_Save(AffiliateTrans poAffiliateTrans) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poAffiliateTrans});
            // The bool unboxing fails on a missing return value.
            return ((bool)(results[0]));
        }
        
        public void Affiliate_SaveAsync(AffiliateTrans poAffiliateTrans) {
            this.Affiliate_SaveAsync(poAffiliateTrans, null);
        }
        
        /// <summary>
        /// The poAffiliateTrans object is serialised when InvokeAsync sends the request.
        /// </summary>
        public void Affiliate_SaveAsync(AffiliateTrans poAffiliateTrans, object userState) {
            if ((this.Affiliate_SaveOperationCompleted == null)) {
                this.Affiliate_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_SaveOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poAffiliateTrans}, this.Affiliate_SaveOperationCompleted, userState);
        }
        private void OnAffiliate_SaveOperationCompleted(object arg) {
            if ((this.Affiliate_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Affiliate_SaveCompleted(this, new Affiliate_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves an affiliate and returns the stored version from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateTrans Affiliate_SaveAndGet(AffiliateTrans poAffiliateTrans) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poAffiliateTrans});
            // The result is a separate object from the argument and carries any values the server
            // assigned.
            return ((AffiliateTrans)(results[0]));
        }
        
        public void Affiliate_SaveAndGetAsync(AffiliateTrans poAffiliateTrans) {
            this.Affiliate_SaveAndGetAsync(poAffiliateTrans, null);
        }
        
        /// <summary>
        /// Save-and-get keeps its own completion field and event, apart from the plain affiliate
        /// save.
        /// </summary>
        public void Affiliate_SaveAndGetAsync(AffiliateTrans poAffiliateTrans, object userState) {
            if ((this.Affiliate_SaveAndGetOperationCompleted == null)) {
                this.Affiliate_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poAffiliateTrans}, this.Affiliate_SaveAndGetOperationCompleted, userState);
        }
        private void OnAffiliate_SaveAndGetOperationCompleted(object arg) {
            if ((this.Affiliate_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Affiliate_SaveAndGetCompleted(this, new Affiliate_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Validates an AffiliateTrans on the server and returns its verdict as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Affiliate_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Affiliate_Validate(AffiliateTrans poAffiliateTrans) {
            object[] results = this.Invoke(StringDecoder.Decode("ᒪᓏᓏᓒᓕᓒᓊᓝᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poAffiliateTrans});
            // A null string reply passes through unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completion events from overlapping validations cannot
        /// be told apart.
        /// </summary>
        public void Affiliate_ValidateAsync(AffiliateTrans poAffiliateTrans) {
            this.Affiliate_ValidateAsync(poAffiliateTrans, null);
        }
    }
}
