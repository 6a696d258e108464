#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void DripSeriesWhoToContact_SaveAsync(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans, object userState) {
            // The callback delegate is built only on the first async call of this operation and
            // then reused by every later call on the same proxy instance. All
            // DripSeriesWhoToContact_Save completions therefore reach the one handler below.
            if ((this.DripSeriesWhoToContact_SaveOperationCompleted == null)) {
                // Binding the instance method means the handler runs against this proxy, so it
                // raises events on the same object the caller subscribed to.
                this.DripSeriesWhoToContact_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhoToContact_SaveOperationCompleted);
            }
            // InvokeAsync returns at once, and the reply is posted back through the
            // synchronization context current when the call started. The string from aiv.a must
            // name a method of this class that carries SoapDocumentMethodAttribute, because the
            // base class reads the action, namespaces and message shape from that method. The
            // one-element array must match that method's parameters in order and type.
            this.InvokeAsync(aiv.a("ᒭᓛᓒᓙᒼᓎᓛᓒᓎᓜᓀᓑᓘᒽᓘᒬᓘᓗᓝᓊᓌᓝᓈᒼᓊᓟᓎ"), new object[] {
                        poDripSeriesWhoToContactTrans}, this.DripSeriesWhoToContact_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished DripSeriesWhoToContact_Save call started with the callback
        /// above. The base class hands it an InvokeCompletedEventArgs, which is why the plain cast
        /// on the next lines holds.
        /// </summary>
        private void OnDripSeriesWhoToContact_SaveOperationCompleted(object arg) {
            // With no subscriber to DripSeriesWhoToContact_SaveCompleted at the moment the reply
            // arrives, the result, any server fault in Error and the cancel flag are discarded.
            // Subscribe before starting the call.
            if ((this.DripSeriesWhoToContact_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, with this proxy
                // as sender. UserState is exactly the object the caller gave to the Async method.
                this.DripSeriesWhoToContact_SaveCompleted(this, new DripSeriesWhoToContact_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DripSeriesWhoToContact_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public DripSeriesWhoToContactTrans DripSeriesWhoToContact_SaveAndGet(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans) {
            // Blocks the calling thread until the reply is parsed. With Literal use and Wrapped
            // style, the argument goes out as a child element named after the parameter inside a
            // wrapper in the request namespace, so renaming poDripSeriesWhoToContactTrans changes
            // what is sent. A SOAP fault from the server is thrown here as a SoapException rather
            // than returned.
            object[] results = this.Invoke(aiv.a("ᒭᓛᓒᓙᒼᓎᓛᓒᓎᓜᓀᓑᓘᒽᓘᒬᓘᓗᓝᓊᓌᓝᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poDripSeriesWhoToContactTrans});
            // Index zero of results holds the deserialized return element. Its type comes from
            // this method's declared return type, so the cast matches what the serializer built.
            // The object is rebuilt from the reply, not the instance that was passed in.
            return ((DripSeriesWhoToContactTrans)(results[0]));
        }
        
        /// <remarks/>
        public void DripSeriesWhoToContact_SaveAndGetAsync(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans) {
            // Forwards with a null user state, so completions started through this overload cannot
            // be told apart by UserState in the Completed handler.
            this.DripSeriesWhoToContact_SaveAndGetAsync(poDripSeriesWhoToContactTrans, null);
        }
        
        /// <remarks/>
        public void DripSeriesWhoToContact_SaveAndGetAsync(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans, object userState) {
            // Each operation has its own callback field, so completions of SaveAndGet never reach
            // the Save or Validate handlers even when calls overlap.
            if ((this.DripSeriesWhoToContact_SaveAndGetOperationCompleted == null)) {
                this.DripSeriesWhoToContact_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhoToContact_SaveAndGetOperationCompleted);
            }
            // Uses the same literal as the synchronous DripSeriesWhoToContact_SaveAndGet above, so
            // both forms reach one server operation. Changing one without the other would split
            // them.
            this.InvokeAsync(aiv.a("ᒭᓛᓒᓙᒼᓎᓛᓒᓎᓜᓀᓑᓘᒽᓘᒬᓘᓗᓝᓊᓌᓝᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poDripSeriesWhoToContactTrans}, this.DripSeriesWhoToContact_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when DripSeriesWhoToContact_SaveAndGetAsync was called. A
        /// subscriber can therefore touch objects owned by that context without marshalling.
        /// </summary>
        private void OnDripSeriesWhoToContact_SaveAndGetOperationCompleted(object arg) {
            if ((this.DripSeriesWhoToContact_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the args object. Whatever record the reply
                // carries at index zero is what subscribers see.
                this.DripSeriesWhoToContact_SaveAndGetCompleted(this, new DripSeriesWhoToContact_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DripSeriesWhoToContact_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DripSeriesWhoToContact_Validate(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans) {
            // The record is serialized as it stands, and the proxy performs no checks of its own.
            // The server's string answer comes back in results[0].
            object[] results = this.Invoke(aiv.a("ᒭᓛᓒᓙᒼᓎᓛᓒᓎᓜᓀᓑᓘᒽᓘᒬᓘᓗᓝᓊᓌᓝᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poDripSeriesWhoToContactTrans});
            // The reply element is read as a string because this method is declared to return
            // string. Callers get whatever text the server placed there.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DripSeriesWhoToContact_ValidateAsync(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans) {
            // Shorthand that passes null as user state. Callers needing to match replies to
            // requests should use the two-argument overload.
            this.DripSeriesWhoToContact_ValidateAsync(poDripSeriesWhoToContactTrans, null);
        }
        
        /// <remarks/>
        public void DripSeriesWhoToContact_ValidateAsync(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans, object userState) {
            // The delegate is created lazily, as in every other operation here, and kept for the
            // life of the proxy instance.
            if ((this.DripSeriesWhoToContact_ValidateOperationCompleted == null)) {
                this.DripSeriesWhoToContact_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhoToContact_ValidateOperationCompleted);
            }
            // Shares its literal with the synchronous DripSeriesWhoToContact_Validate, so both go
            // to the same remote method.
            this.InvokeAsync(aiv.a("ᒭᓛᓒᓙᒼᓎᓛᓒᓎᓜᓀᓑᓘᒽᓘᒬᓘᓗᓝᓊᓌᓝᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poDripSeriesWhoToContactTrans}, this.DripSeriesWhoToContact_ValidateOperationCompleted, userState);
        }
        
        private void OnDripSeriesWhoToContact_ValidateOperationCompleted(object arg) {
            // Only raises DripSeriesWhoToContact_ValidateCompleted when it has handlers. A reply
            // that arrives with none attached is lost, including an error.
            if ((this.DripSeriesWhoToContact_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhoToContact_ValidateCompleted(this, new DripSeriesWhoToContact_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/EmailLog_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public EmailLogTrans EmailLog_Clone(int piID) {
            // piID goes out as a plain int element with no client-side range check. Zero or
            // negative values reach the server as given.
            object[] results = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piID});
            // The cast to EmailLogTrans matches this method's declared return type, which is what
            // the serializer used to build the reply object.
            return ((EmailLogTrans)(results[0]));
        }
        
        /// <remarks/>
        public void EmailLog_CloneAsync(int piID) {
            // Forwards to the two-argument overload with null state, so handlers see UserState as
            // null.
            this.EmailLog_CloneAsync(piID, null);
        }
        
        /// <remarks/>
        public void EmailLog_CloneAsync(int piID, object userState) {
            // First use creates the delegate. Later EmailLog_CloneAsync calls on this instance
            // reuse it.
            if ((this.EmailLog_CloneOperationCompleted == null)) {
                this.EmailLog_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailLog_CloneOperationCompleted);
            }
            // Same literal as EmailLog_Clone above, so the async and blocking forms call one
            // server method. The piID argument is boxed into the parameter array.
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piID}, this.EmailLog_CloneOperationCompleted, userState);
        }
        
        private void OnEmailLog_CloneOperationCompleted(object arg) {
            // Skips the work of building args when nothing listens. The outcome of that call, good
            // or failed, is then dropped.
            if ((this.EmailLog_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailLog_CloneCompleted(this, new EmailLog_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/EmailLog_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool EmailLog_Delete(int piID) {
            // Returns only the server's bool. A SOAP fault is thrown as an exception instead of
            // appearing as false.
            object[] results = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piID});
            // Unboxes the reply value to bool. The serializer produced a boxed bool because the
            // declared return type is bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EmailLog_DeleteAsync(int piID) {
            this.EmailLog_DeleteAsync(piID, null);
        }
        
        /// <remarks/>
        public void EmailLog_DeleteAsync(int piID, object userState) {
            // Lazily built and reused, like the other callback fields, so every
            // EmailLog_DeleteAsync completion goes through OnEmailLog_DeleteOperationCompleted.
            if ((this.EmailLog_DeleteOperationCompleted == null)) {
                this.EmailLog_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailLog_DeleteOperationCompleted);
            }
            // Paired by literal with the synchronous EmailLog_Delete. The two must name the same
            // method for the reply to be read with the right return type.
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piID}, this.EmailLog_DeleteOperationCompleted, userState);
        }
        
        private void OnEmailLog_DeleteOperationCompleted(object arg) {
            if ((this.EmailLog_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into EmailLog_DeleteCompletedEventArgs and
                // raises the event with this proxy as sender.
                this.EmailLog_DeleteCompleted(this, new EmailLog_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/EmailLog_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool EmailLog_Exists(int piID) {
            // The blocking check sends piID and waits for a bool reply. Like the other calls here,
            // it carries the AmeriCommerceHeaderInfoValue header.
            object[] results = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EmailLog_ExistsAsync(int piID) {
            this.EmailLog_ExistsAsync(piID, null);
        }
        
        /// <remarks/>
        public void EmailLog_ExistsAsync(int piID, object userState) {
            // Per-operation callback field, created on the first EmailLog_ExistsAsync call only.
            if ((this.EmailLog_ExistsOperationCompleted == null)) {
                this.EmailLog_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailLog_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piID}, this.EmailLog_ExistsOperationCompleted, userState);
        }
        
        private void OnEmailLog_ExistsOperationCompleted(object arg) {
            // With no subscriber to EmailLog_ExistsCompleted, the bool answer never reaches caller
            // code.
            if ((this.EmailLog_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailLog_ExistsCompleted(this, new EmailLog_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/EmailLog_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmailLogTrans EmailLog_GetByKey(int piID) {
            // Sends the key and waits for the matching EmailLogTrans from the server. Each call
            // builds a fresh HTTP request.
            object[] results = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piID});
            // The returned record is the object the serializer built from the reply. The cast
            // follows this method's declared return type.
            return ((EmailLogTrans)(results[0]));
        }
        
        /// <remarks/>
        public void EmailLog_GetByKeyAsync(int piID) {
            this.EmailLog_GetByKeyAsync(piID, null);
        }
        
        /// <remarks/>
        public void EmailLog_GetByKeyAsync(int piID, object userState) {
            // The same lazy delegate pattern keeps one handler per operation for the life of the
            // proxy.
            if ((this.EmailLog_GetByKeyOperationCompleted == null)) {
                this.EmailLog_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailLog_GetByKeyOperationCompleted);
            }
            // Shares the literal with EmailLog_GetByKey so the async reply is parsed with that
            // method's return type.
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piID}, this.EmailLog_GetByKeyOperationCompleted, userState);
        }
        
        private void OnEmailLog_GetByKeyOperationCompleted(object arg) {
            if ((this.EmailLog_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailLog_GetByKeyCompleted(this, new EmailLog_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/EmailLog_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool EmailLog_Save(EmailLogTrans poEmailLogTrans) {
            // Sends the whole EmailLogTrans and gets back only a bool. EmailLog_SaveAndGet, by
            // contrast, returns an EmailLogTrans.
            object[] results = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒼᓊᓟᓎ"), new object[] {
                        poEmailLogTrans});
            // The unboxed bool comes straight from the reply. Any SOAP fault has already been
            // thrown by Invoke before this line.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void EmailLog_SaveAsync(EmailLogTrans poEmailLogTrans) {
            this.EmailLog_SaveAsync(poEmailLogTrans, null);
        }
        
        /// <remarks/>
        public void EmailLog_SaveAsync(EmailLogTrans poEmailLogTrans, object userState) {
            // The callback is created once and reused for every EmailLog_SaveAsync call on this
            // instance.
            if ((this.EmailLog_SaveOperationCompleted == null)) {
                this.EmailLog_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailLog_SaveOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒼᓊᓟᓎ"), new object[] {
                        poEmailLogTrans}, this.EmailLog_SaveOperationCompleted, userState);
        }
        
        private void OnEmailLog_SaveOperationCompleted(object arg) {
            if ((this.EmailLog_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the raw Results array wrapped in
                // EmailLog_SaveCompletedEventArgs, along with the caller's UserState.
                this.EmailLog_SaveCompleted(this, new EmailLog_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/EmailLog_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmailLogTrans EmailLog_SaveAndGet(EmailLogTrans poEmailLogTrans) {
            // The whole record is serialized as the request body. The record in the reply is read
            // back as a new EmailLogTrans.
            object[] results = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poEmailLogTrans});
            // The return value is a separate instance from poEmailLogTrans, so changes the server
            // made show up only on this returned object.
            return ((EmailLogTrans)(results[0]));
        }
        
        /// <remarks/>
        public void EmailLog_SaveAndGetAsync(EmailLogTrans poEmailLogTrans) {
            // Null state overload. Completions from it carry a null UserState.
            this.EmailLog_SaveAndGetAsync(poEmailLogTrans, null);
        }

        /// <remarks/>
        public void EmailLog_SaveAndGetAsync(EmailLogTrans poEmailLogTrans, object userState) {
            // The callback field is specific to SaveAndGet, so its completions never reach the
            // Save handler even though the operation names overlap.
            if ((this.EmailLog_SaveAndGetOperationCompleted == null)) {
                this.EmailLog_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailLog_SaveAndGetOperationCompleted);
            }
            // Must keep the same literal as the synchronous EmailLog_SaveAndGet above, or the two
            // forms would reach different operations.
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poEmailLogTrans}, this.EmailLog_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnEmailLog_SaveAndGetOperationCompleted(object arg) {
            if ((this.EmailLog_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the captured context with the operation's own args type, so the reply
                // to a SaveAndGet call is not confused with a plain Save.
                this.EmailLog_SaveAndGetCompleted(this, new EmailLog_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/EmailLog_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string EmailLog_Validate(EmailLogTrans poEmailLogTrans) {
            // The proxy passes the record through unchanged. The server's string answer is
            // returned as is.
            object[] results = this.Invoke(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poEmailLogTrans});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EmailLog_ValidateAsync(EmailLogTrans poEmailLogTrans) {
            this.EmailLog_ValidateAsync(poEmailLogTrans, null);
        }
        
        /// <remarks/>
        public void EmailLog_ValidateAsync(EmailLogTrans poEmailLogTrans, object userState) {
            // First EmailLog_ValidateAsync call creates the delegate, and later calls reuse it.
            if ((this.EmailLog_ValidateOperationCompleted == null)) {
                this.EmailLog_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailLog_ValidateOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒮᓖᓊᓒᓕᒵᓘᓐᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poEmailLogTrans}, this.EmailLog_ValidateOperationCompleted, userState);
        }
        
        private void OnEmailLog_ValidateOperationCompleted(object arg) {
            if ((this.EmailLog_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into
                // EmailLog_ValidateCompletedEventArgs. Nothing is checked or changed on the way.
                this.EmailLog_ValidateCompleted(this, new EmailLog_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTrans GiftCertificate_Clone(int piGiftCertificateID) {
            // The ID is sent as the wrapped element piGiftCertificateID, so renaming the parameter
            // changes the request body.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piGiftCertificateID});
            // The cast follows the declared return type GiftCertificateTrans, which the serializer
            // used for the reply element.
            return ((GiftCertificateTrans)(results[0]));
        }
        
        /// <remarks/>
        public void GiftCertificate_CloneAsync(int piGiftCertificateID) {
            this.GiftCertificate_CloneAsync(piGiftCertificateID, null);
        }
        
        /// <remarks/>
        public void GiftCertificate_CloneAsync(int piGiftCertificateID, object userState) {
            // One delegate per operation per proxy, created lazily on the first async clone call.
            if ((this.GiftCertificate_CloneOperationCompleted == null)) {
                this.GiftCertificate_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_CloneOperationCompleted);
            }
            // Shares its literal with GiftCertificate_Clone so both forms read the reply the same
            // way.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piGiftCertificateID}, this.GiftCertificate_CloneOperationCompleted, userState);
        }

        private void OnGiftCertificate_CloneOperationCompleted(object arg) {
            // A clone reply arriving with no GiftCertificate_CloneCompleted subscriber is
            // discarded, errors included.
            if ((this.GiftCertificate_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificate_CloneCompleted(this, new GiftCertificate_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificate_Delete(int piGiftCertificateID) {
            // Blocking delete that returns the server's bool. It carries the
            // AmeriCommerceHeaderInfoValue SOAP header like every call here.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piGiftCertificateID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GiftCertificate_DeleteAsync(int piGiftCertificateID) {
            this.GiftCertificate_DeleteAsync(piGiftCertificateID, null);
        }

        /// <remarks/>
        public void GiftCertificate_DeleteAsync(int piGiftCertificateID, object userState) {
            // The lazy creation of the callback means the first GiftCertificate_DeleteAsync call
            // does slightly more work than later ones.
            if ((this.GiftCertificate_DeleteOperationCompleted == null)) {
                this.GiftCertificate_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piGiftCertificateID}, this.GiftCertificate_DeleteOperationCompleted, userState);
        }
        
        private void OnGiftCertificate_DeleteOperationCompleted(object arg) {
            if ((this.GiftCertificate_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, so a handler can tell which proxy instance issued the
                // call when several exist.
                this.GiftCertificate_DeleteCompleted(this, new GiftCertificate_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool GiftCertificate_Exists(int piGiftCertificateID) {
            // Sends only the ID and waits for the server's bool answer.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piGiftCertificateID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GiftCertificate_ExistsAsync(int piGiftCertificateID) {
            this.GiftCertificate_ExistsAsync(piGiftCertificateID, null);
        }

        /// <remarks/>
        public void GiftCertificate_ExistsAsync(int piGiftCertificateID, object userState) {
            // Callback field dedicated to Exists, created once and kept for the proxy's lifetime.
            if ((this.GiftCertificate_ExistsOperationCompleted == null)) {
                this.GiftCertificate_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piGiftCertificateID}, this.GiftCertificate_ExistsOperationCompleted, userState);
        }
        
        private void OnGiftCertificate_ExistsOperationCompleted(object arg) {
            if ((this.GiftCertificate_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in GiftCertificate_ExistsCompletedEventArgs before
                // raising the event on the captured context.
                this.GiftCertificate_ExistsCompleted(this, new GiftCertificate_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public GiftCertificateTrans GiftCertificate_GetByKey(int piGiftCertificateID) {
            // Blocking fetch by ID that returns the reply's GiftCertificateTrans.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piGiftCertificateID});
            return ((GiftCertificateTrans)(results[0]));
        }
        
        /// <remarks/>
        public void GiftCertificate_GetByKeyAsync(int piGiftCertificateID) {
            this.GiftCertificate_GetByKeyAsync(piGiftCertificateID, null);
        }
        
        /// <remarks/>
        public void GiftCertificate_GetByKeyAsync(int piGiftCertificateID, object userState) {
            // The first GetByKey async call sets the delegate, and all later ones share it.
            if ((this.GiftCertificate_GetByKeyOperationCompleted == null)) {
                this.GiftCertificate_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piGiftCertificateID}, this.GiftCertificate_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class once per finished GiftCertificate_GetByKeyAsync call. It runs
        /// on the context that was current when that call began.
        /// </summary>
        private void OnGiftCertificate_GetByKeyOperationCompleted(object arg) {
            if ((this.GiftCertificate_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificate_GetByKeyCompleted(this, new GiftCertificate_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificate_Save(GiftCertificateTrans poGiftCertificateTrans) {
            // The full GiftCertificateTrans is serialized, and only a bool comes back.
            // GiftCertificate_SaveAndGet also returns a GiftCertificateTrans.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poGiftCertificateTrans});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GiftCertificate_SaveAsync(GiftCertificateTrans poGiftCertificateTrans) {
            this.GiftCertificate_SaveAsync(poGiftCertificateTrans, null);
        }
        
        /// <remarks/>
        public void GiftCertificate_SaveAsync(GiftCertificateTrans poGiftCertificateTrans, object userState) {
            // Save and SaveAndGet have separate callback fields, so their completions stay apart.
            if ((this.GiftCertificate_SaveOperationCompleted == null)) {
                this.GiftCertificate_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_SaveOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poGiftCertificateTrans}, this.GiftCertificate_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GiftCertificate_SaveCompleted only when handlers exist. An unobserved save reply,
        /// including a failure, is dropped.
        /// </summary>
        private void OnGiftCertificate_SaveOperationCompleted(object arg) {
            if ((this.GiftCertificate_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificate_SaveCompleted(this, new GiftCertificate_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public GiftCertificateTrans GiftCertificate_SaveAndGet(GiftCertificateTrans poGiftCertificateTrans) {
            // Waits for the server to return a GiftCertificateTrans, which is read back as a new
            // object.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poGiftCertificateTrans});
            // The caller's poGiftCertificateTrans is not updated. The server's copy of the record
            // is this return value.
            return ((GiftCertificateTrans)(results[0]));
        }
        
        /// <remarks/>
        public void GiftCertificate_SaveAndGetAsync(GiftCertificateTrans poGiftCertificateTrans) {
            // Passes null as user state, so the completion handler cannot link this reply to a
            // particular request by UserState.
            this.GiftCertificate_SaveAndGetAsync(poGiftCertificateTrans, null);
        }
    }
}

#pragma warning restore 1591
