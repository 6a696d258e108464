#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts Affiliate_Validate without blocking. userState is carried through unchanged and
        /// comes back in the completion event args, so a caller with several calls in flight can
        /// tell which one finished.
        /// </summary>
        public void Affiliate_ValidateAsync(AffiliateTrans poAffiliateTrans, object userState) {
            // The callback delegate is created on the first async call only and kept in the field,
            // so later calls for this operation reuse the same instance instead of allocating a
            // new one each time.
            if ((this.Affiliate_ValidateOperationCompleted == null)) {
                this.Affiliate_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliate_ValidateOperationCompleted);
            }
            // InvokeAsync returns before the response arrives; the result reaches the caller only
            // through the completion callback, which the library posts back on the synchronization
            // context current when the call started.
            this.InvokeAsync("Affiliate_Validate", new object[] {
                        poAffiliateTrans}, this.Affiliate_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an Affiliate_Validate async call ends, whether it succeeded, failed or was
        /// cancelled; arg is the library's InvokeCompletedEventArgs passed as object.
        /// </summary>
        private void OnAffiliate_ValidateOperationCompleted(object arg) {
            // With no handler subscribed, the result, any error and the cancel flag are all
            // dropped silently; nothing is thrown here.
            if ((this.Affiliate_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on as they are, so a failed
                // call shows up as a non-null Error in the event rather than as an exception from
                // this method.
                this.Affiliate_ValidateCompleted(this, new Affiliate_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP header is taken from the member named in this attribute at call time, so that
        /// member has to hold the header values before the call is made; the second attribute fixes
        /// the SOAPAction, the namespaces and the literal wrapped encoding the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateSettings_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateSettingsTrans AffiliateSettings_Clone(int piID) {
            // Invoke looks up this method by the name given, serializes piID into the request,
            // blocks until the reply and returns the deserialized out values. A SOAP fault
            // surfaces as a SoapException and a transport failure as a WebException, both thrown
            // to the caller.
            object[] results = this.Invoke("AffiliateSettings_Clone", new object[] {
                        piID});
            // The return value always sits at index 0 of the array. If the reply carries no
            // object, the cast yields null rather than throwing, so callers must check for null.
            return ((AffiliateSettingsTrans)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Completion is still reported, but the
        /// event carries no caller token.
        /// </summary>
        public void AffiliateSettings_CloneAsync(int piID) {
            this.AffiliateSettings_CloneAsync(piID, null);
        }
        
        /// <summary>
        /// Async form of AffiliateSettings_Clone; the int id is boxed into the argument array, and
        /// its position there must match the operation's parameter order.
        /// </summary>
        public void AffiliateSettings_CloneAsync(int piID, object userState) {
            // Same lazy, once-only creation of the completion delegate as the other async
            // starters; the field keeps it for every later AffiliateSettings_Clone call on this
            // instance.
            if ((this.AffiliateSettings_CloneOperationCompleted == null)) {
                this.AffiliateSettings_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateSettings_CloneOperationCompleted);
            }
            this.InvokeAsync("AffiliateSettings_Clone", new object[] {
                        piID}, this.AffiliateSettings_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion arguments into
        /// AffiliateSettings_CloneCompletedEventArgs, which gives subscribers the cloned settings
        /// object in place of the untyped result array.
        /// </summary>
        private void OnAffiliateSettings_CloneOperationCompleted(object arg) {
            if ((this.AffiliateSettings_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateSettings_CloneCompleted(this, new AffiliateSettings_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction value and namespaces must match the service contract exactly. Changing
        /// them breaks the server's dispatch of the request, not the local compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateSettings_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AffiliateSettings_Delete(int piID) {
            // Sends piID as the only element inside the wrapped request element for
            // AffiliateSettings_Delete and waits for the reply.
            object[] results = this.Invoke("AffiliateSettings_Delete", new object[] {
                        piID});
            // The reply is unboxed to bool. A missing value would make results[0] null, and
            // unboxing null throws NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the Delete call; otherwise identical to the two-argument
        /// form below.
        /// </summary>
        public void AffiliateSettings_DeleteAsync(int piID) {
            this.AffiliateSettings_DeleteAsync(piID, null);
        }
        
        /// <summary>
        /// Starts the delete without waiting; whether it succeeded is known only once
        /// AffiliateSettings_DeleteCompleted fires.
        /// </summary>
        public void AffiliateSettings_DeleteAsync(int piID, object userState) {
            if ((this.AffiliateSettings_DeleteOperationCompleted == null)) {
                this.AffiliateSettings_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateSettings_DeleteOperationCompleted);
            }
            this.InvokeAsync("AffiliateSettings_Delete", new object[] {
                        piID}, this.AffiliateSettings_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AffiliateSettings_DeleteCompleted with the bool result wrapped in typed event
        /// args; errors travel in the Error property, not as exceptions.
        /// </summary>
        private void OnAffiliateSettings_DeleteOperationCompleted(object arg) {
            if ((this.AffiliateSettings_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateSettings_DeleteCompleted(this, new AffiliateSettings_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Exists uses the same header member and binding style as the other operations; only the
        /// action name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateSettings_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AffiliateSettings_Exists(int piID) {
            // Each call is one full round trip to the service; calling Exists and then GetByKey
            // costs two requests.
            object[] results = this.Invoke("AffiliateSettings_Exists", new object[] {
                        piID});
            // Like Delete, a missing bool in the reply throws on unboxing rather than reading as
            // false.
            return ((bool)(results[0]));
        }
        
        public void AffiliateSettings_ExistsAsync(int piID) {
            this.AffiliateSettings_ExistsAsync(piID, null);
        }
        
        /// <summary>
        /// Async Exists; the answer is read from the typed event args in the completion handler
        /// below, not returned here.
        /// </summary>
        public void AffiliateSettings_ExistsAsync(int piID, object userState) {
            if ((this.AffiliateSettings_ExistsOperationCompleted == null)) {
                this.AffiliateSettings_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateSettings_ExistsOperationCompleted);
            }
            this.InvokeAsync("AffiliateSettings_Exists", new object[] {
                        piID}, this.AffiliateSettings_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion data on only when AffiliateSettings_ExistsCompleted has at least
        /// one subscriber.
        /// </summary>
        private void OnAffiliateSettings_ExistsOperationCompleted(object arg) {
            if ((this.AffiliateSettings_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateSettings_ExistsCompleted(this, new AffiliateSettings_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetByKey takes the same int key as Clone, Delete and Exists for settings records.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateSettings_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateSettingsTrans AffiliateSettings_GetByKey(int piID) {
            // The request element name comes from this method's parameter name in the wrapped
            // literal style, so renaming piID changes what goes over the wire.
            object[] results = this.Invoke("AffiliateSettings_GetByKey", new object[] {
                        piID});
            // The settings object is a new instance built from the reply XML; a null here means
            // the reply held no object for the key.
            return ((AffiliateSettingsTrans)(results[0]));
        }
        
        public void AffiliateSettings_GetByKeyAsync(int piID) {
            this.AffiliateSettings_GetByKeyAsync(piID, null);
        }
        
        /// <summary>
        /// Async GetByKey; its delegate field is separate from the other operations', so concurrent
        /// calls to different operations do not share callbacks.
        /// </summary>
        public void AffiliateSettings_GetByKeyAsync(int piID, object userState) {
            if ((this.AffiliateSettings_GetByKeyOperationCompleted == null)) {
                this.AffiliateSettings_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateSettings_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("AffiliateSettings_GetByKey", new object[] {
                        piID}, this.AffiliateSettings_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the deserialized settings object in AffiliateSettings_GetByKeyCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OnAffiliateSettings_GetByKeyOperationCompleted(object arg) {
            if ((this.AffiliateSettings_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateSettings_GetByKeyCompleted(this, new AffiliateSettings_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Save sends a whole settings object rather than a key; the object is XML-serialized into
        /// the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateSettings_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AffiliateSettings_Save(AffiliateSettingsTrans poAffiliateSettingsTrans) {
            // Serializes poAffiliateSettingsTrans as it is at call time; later changes to that
            // object do not affect a request already sent.
            object[] results = this.Invoke("AffiliateSettings_Save", new object[] {
                        poAffiliateSettingsTrans});
            // Only a bool comes back; any values the service sets on the record are not copied
            // into the argument object.
            return ((bool)(results[0]));
        }
        
        public void AffiliateSettings_SaveAsync(AffiliateSettingsTrans poAffiliateSettingsTrans) {
            this.AffiliateSettings_SaveAsync(poAffiliateSettingsTrans, null);
        }
        
        /// <summary>
        /// The object is captured into the argument array now, but serialization happens when the
        /// library sends the request, so changing it before completion is not isolated by this
        /// code.
        /// </summary>
        public void AffiliateSettings_SaveAsync(AffiliateSettingsTrans poAffiliateSettingsTrans, object userState) {
            if ((this.AffiliateSettings_SaveOperationCompleted == null)) {
                this.AffiliateSettings_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateSettings_SaveOperationCompleted);
            }
            this.InvokeAsync("AffiliateSettings_Save", new object[] {
                        poAffiliateSettingsTrans}, this.AffiliateSettings_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AffiliateSettings_SaveCompleted with the bool from the reply.
        /// </summary>
        private void OnAffiliateSettings_SaveOperationCompleted(object arg) {
            if ((this.AffiliateSettings_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateSettings_SaveCompleted(this, new AffiliateSettings_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SaveAndGet sends the object like Save but returns a settings object instead of a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateSettings_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateSettingsTrans AffiliateSettings_SaveAndGet(AffiliateSettingsTrans poAffiliateSettingsTrans) {
            // The returned object is freshly deserialized from the reply, not the instance passed
            // in, so callers must use the return value to see the stored state.
            object[] results = this.Invoke("AffiliateSettings_SaveAndGet", new object[] {
                        poAffiliateSettingsTrans});
            // The cast yields null when the reply contains no settings object.
            return ((AffiliateSettingsTrans)(results[0]));
        }
        
        public void AffiliateSettings_SaveAndGetAsync(AffiliateSettingsTrans poAffiliateSettingsTrans) {
            this.AffiliateSettings_SaveAndGetAsync(poAffiliateSettingsTrans, null);
        }
        
        /// <summary>
        /// Async SaveAndGet; the returned settings object reaches subscribers through
        /// AffiliateSettings_SaveAndGetCompleted.
        /// </summary>
        public void AffiliateSettings_SaveAndGetAsync(AffiliateSettingsTrans poAffiliateSettingsTrans, object userState) {
            if ((this.AffiliateSettings_SaveAndGetOperationCompleted == null)) {
                this.AffiliateSettings_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateSettings_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("AffiliateSettings_SaveAndGet", new object[] {
                        poAffiliateSettingsTrans}, this.AffiliateSettings_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to AffiliateSettings_SaveAndGetCompleted as typed event args
        /// holding the returned object.
        /// </summary>
        private void OnAffiliateSettings_SaveAndGetOperationCompleted(object arg) {
            if ((this.AffiliateSettings_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateSettings_SaveAndGetCompleted(this, new AffiliateSettings_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Validate returns text rather than a flag; what the string holds is decided by the
        /// service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateSettings_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AffiliateSettings_Validate(AffiliateSettingsTrans poAffiliateSettingsTrans) {
            // The settings object is serialized and sent the same way as for Save, in a separate
            // operation.
            object[] results = this.Invoke("AffiliateSettings_Validate", new object[] {
                        poAffiliateSettingsTrans});
            // A missing string in the reply casts to null without error.
            return ((string)(results[0]));
        }
        
        public void AffiliateSettings_ValidateAsync(AffiliateSettingsTrans poAffiliateSettingsTrans) {
            this.AffiliateSettings_ValidateAsync(poAffiliateSettingsTrans, null);
        }
        
        /// <summary>
        /// Async Validate for settings; the string result arrives in the completion event.
        /// </summary>
        public void AffiliateSettings_ValidateAsync(AffiliateSettingsTrans poAffiliateSettingsTrans, object userState) {
            if ((this.AffiliateSettings_ValidateOperationCompleted == null)) {
                this.AffiliateSettings_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateSettings_ValidateOperationCompleted);
            }
            this.InvokeAsync("AffiliateSettings_Validate", new object[] {
                        poAffiliateSettingsTrans}, this.AffiliateSettings_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the string result for AffiliateSettings_ValidateCompleted subscribers.
        /// </summary>
        private void OnAffiliateSettings_ValidateOperationCompleted(object arg) {
            if ((this.AffiliateSettings_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateSettings_ValidateCompleted(this, new AffiliateSettings_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The status operations mirror the settings group with a different key and record type;
        /// the header and binding settings are the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateStatus_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateStatusTrans AffiliateStatus_Clone(int piaffiliateStatusID) {
            // The key is sent under the element name piaffiliateStatusID, taken from the parameter
            // name, so it must match the service contract.
            object[] results = this.Invoke("AffiliateStatus_Clone", new object[] {
                        piaffiliateStatusID});
            // Returns the cloned status record, or null when the reply has none.
            return ((AffiliateStatusTrans)(results[0]));
        }
        
        public void AffiliateStatus_CloneAsync(int piaffiliateStatusID) {
            this.AffiliateStatus_CloneAsync(piaffiliateStatusID, null);
        }
        
        /// <summary>
        /// Async Clone for status records, using the same lazy delegate pattern as the settings
        /// operations.
        /// </summary>
        public void AffiliateStatus_CloneAsync(int piaffiliateStatusID, object userState) {
            if ((this.AffiliateStatus_CloneOperationCompleted == null)) {
                this.AffiliateStatus_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateStatus_CloneOperationCompleted);
            }
            this.InvokeAsync("AffiliateStatus_Clone", new object[] {
                        piaffiliateStatusID}, this.AffiliateStatus_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AffiliateStatus_CloneCompleted with the cloned status object wrapped in typed
        /// args.
        /// </summary>
        private void OnAffiliateStatus_CloneOperationCompleted(object arg) {
            if ((this.AffiliateStatus_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateStatus_CloneCompleted(this, new AffiliateStatus_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateStatus_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AffiliateStatus_Delete(int piaffiliateStatusID) {
            // Blocking delete by status id; faults and transport errors are thrown from Invoke to
            // the caller.
            object[] results = this.Invoke("AffiliateStatus_Delete", new object[] {
                        piaffiliateStatusID});
            // Unboxing a missing result throws rather than returning false.
            return ((bool)(results[0]));
        }
        
        public void AffiliateStatus_DeleteAsync(int piaffiliateStatusID) {
            this.AffiliateStatus_DeleteAsync(piaffiliateStatusID, null);
        }
        
        /// <summary>
        /// Async delete of a status record; the outcome is available only in the completion event.
        /// </summary>
        public void AffiliateStatus_DeleteAsync(int piaffiliateStatusID, object userState) {
            if ((this.AffiliateStatus_DeleteOperationCompleted == null)) {
                this.AffiliateStatus_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateStatus_DeleteOperationCompleted);
            }
            this.InvokeAsync("AffiliateStatus_Delete", new object[] {
                        piaffiliateStatusID}, this.AffiliateStatus_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the bool outcome through AffiliateStatus_DeleteCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnAffiliateStatus_DeleteOperationCompleted(object arg) {
            if ((this.AffiliateStatus_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateStatus_DeleteCompleted(this, new AffiliateStatus_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateStatus_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AffiliateStatus_Exists(int piaffiliateStatusID) {
            // One request per call; repeated checks are not cached on this side.
            object[] results = this.Invoke("AffiliateStatus_Exists", new object[] {
                        piaffiliateStatusID});
            return ((bool)(results[0]));
        }
        
        public void AffiliateStatus_ExistsAsync(int piaffiliateStatusID) {
            this.AffiliateStatus_ExistsAsync(piaffiliateStatusID, null);
        }
        
        /// <summary>
        /// Async Exists for status; the userState given here comes back in the event args.
        /// </summary>
        public void AffiliateStatus_ExistsAsync(int piaffiliateStatusID, object userState) {
            if ((this.AffiliateStatus_ExistsOperationCompleted == null)) {
                this.AffiliateStatus_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateStatus_ExistsOperationCompleted);
            }
            this.InvokeAsync("AffiliateStatus_Exists", new object[] {
                        piaffiliateStatusID}, this.AffiliateStatus_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AffiliateStatus_ExistsCompleted with the typed bool result.
        /// </summary>
        private void OnAffiliateStatus_ExistsOperationCompleted(object arg) {
            if ((this.AffiliateStatus_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateStatus_ExistsCompleted(this, new AffiliateStatus_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateStatus_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateStatusTrans AffiliateStatus_GetByKey(int piaffiliateStatusID) {
            // Fetches a status record by id; the result is a new object built from the reply.
            object[] results = this.Invoke("AffiliateStatus_GetByKey", new object[] {
                        piaffiliateStatusID});
            return ((AffiliateStatusTrans)(results[0]));
        }
        
        public void AffiliateStatus_GetByKeyAsync(int piaffiliateStatusID) {
            this.AffiliateStatus_GetByKeyAsync(piaffiliateStatusID, null);
        }
        
        /// <summary>
        /// Async GetByKey for status records; the record arrives in the completion event.
        /// </summary>
        public void AffiliateStatus_GetByKeyAsync(int piaffiliateStatusID, object userState) {
            if ((this.AffiliateStatus_GetByKeyOperationCompleted == null)) {
                this.AffiliateStatus_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateStatus_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("AffiliateStatus_GetByKey", new object[] {
                        piaffiliateStatusID}, this.AffiliateStatus_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the fetched status object to AffiliateStatus_GetByKeyCompleted subscribers.
        /// </summary>
        private void OnAffiliateStatus_GetByKeyOperationCompleted(object arg) {
            if ((this.AffiliateStatus_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateStatus_GetByKeyCompleted(this, new AffiliateStatus_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateStatus_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AffiliateStatus_Save(AffiliateStatusTrans poAffiliateStatusTrans) {
            // Serializes the status object into the request; only a bool comes back.
            object[] results = this.Invoke("AffiliateStatus_Save", new object[] {
                        poAffiliateStatusTrans});
            return ((bool)(results[0]));
        }
        
        public void AffiliateStatus_SaveAsync(AffiliateStatusTrans poAffiliateStatusTrans) {
            this.AffiliateStatus_SaveAsync(poAffiliateStatusTrans, null);
        }
        
        /// <summary>
        /// Async Save for status records; success or failure is known only in the completion event.
        /// </summary>
        public void AffiliateStatus_SaveAsync(AffiliateStatusTrans poAffiliateStatusTrans, object userState) {
            if ((this.AffiliateStatus_SaveOperationCompleted == null)) {
                this.AffiliateStatus_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateStatus_SaveOperationCompleted);
            }
            this.InvokeAsync("AffiliateStatus_Save", new object[] {
                        poAffiliateStatusTrans}, this.AffiliateStatus_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AffiliateStatus_SaveCompleted with the bool reply.
        /// </summary>
        private void OnAffiliateStatus_SaveOperationCompleted(object arg) {
            if ((this.AffiliateStatus_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateStatus_SaveCompleted(this, new AffiliateStatus_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateStatus_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AffiliateStatusTrans AffiliateStatus_SaveAndGet(AffiliateStatusTrans poAffiliateStatusTrans) {
            // Like the settings SaveAndGet, the returned status object is a separate instance from
            // the one passed in.
            object[] results = this.Invoke("AffiliateStatus_SaveAndGet", new object[] {
                        poAffiliateStatusTrans});
            return ((AffiliateStatusTrans)(results[0]));
        }
        
        public void AffiliateStatus_SaveAndGetAsync(AffiliateStatusTrans poAffiliateStatusTrans) {
            this.AffiliateStatus_SaveAndGetAsync(poAffiliateStatusTrans, null);
        }
        
        /// <summary>
        /// Async SaveAndGet for status; the saved record comes back through the completion event.
        /// </summary>
        public void AffiliateStatus_SaveAndGetAsync(AffiliateStatusTrans poAffiliateStatusTrans, object userState) {
            if ((this.AffiliateStatus_SaveAndGetOperationCompleted == null)) {
                this.AffiliateStatus_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateStatus_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("AffiliateStatus_SaveAndGet", new object[] {
                        poAffiliateStatusTrans}, this.AffiliateStatus_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned status object for AffiliateStatus_SaveAndGetCompleted.
        /// </summary>
        private void OnAffiliateStatus_SaveAndGetOperationCompleted(object arg) {
            if ((this.AffiliateStatus_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateStatus_SaveAndGetCompleted(this, new AffiliateStatus_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/AffiliateStatus_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AffiliateStatus_Validate(AffiliateStatusTrans poAffiliateStatusTrans) {
            // Sends the status object for validation and returns the service's string reply, which
            // may be null.
            object[] results = this.Invoke("AffiliateStatus_Validate", new object[] {
                        poAffiliateStatusTrans});
            return ((string)(results[0]));
        }
        
        public void AffiliateStatus_ValidateAsync(AffiliateStatusTrans poAffiliateStatusTrans) {
            this.AffiliateStatus_ValidateAsync(poAffiliateStatusTrans, null);
        }
        
        /// <summary>
        /// Async Validate for status records; the string result is delivered by the handler below.
        /// </summary>
        public void AffiliateStatus_ValidateAsync(AffiliateStatusTrans poAffiliateStatusTrans, object userState) {
            if ((this.AffiliateStatus_ValidateOperationCompleted == null)) {
                this.AffiliateStatus_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAffiliateStatus_ValidateOperationCompleted);
            }
            this.InvokeAsync("AffiliateStatus_Validate", new object[] {
                        poAffiliateStatusTrans}, this.AffiliateStatus_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion handler. Like the others, it raises its event only when subscribed and
        /// passes any error on in the args instead of throwing.
        /// </summary>
        private void OnAffiliateStatus_ValidateOperationCompleted(object arg) {
            if ((this.AffiliateStatus_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AffiliateStatus_ValidateCompleted(this, new AffiliateStatus_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
