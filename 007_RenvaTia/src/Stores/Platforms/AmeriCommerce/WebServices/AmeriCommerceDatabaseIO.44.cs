/*
 * Exposes SOAP web-service operations on users, user groups and user-group permissions as methods
 * of a partial client proxy built on SoapHttpClientProtocol. Each operation has a blocking form,
 * which passes its one argument to Invoke and casts the first element of the returned array to the
 * result type. It also has an event-based form: two Async overloads start InvokeAsync, and a
 * private handler repackages the outcome into an operation-specific event args object and raises
 * the matching Completed event. The member named in every SoapHeaderAttribute is read when a call
 * starts and sent as the request header.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the SOAPAction, the request and response namespaces and
        /// document/literal wrapped encoding. The method name and the parameter name become XML
        /// element names in the message body, so renaming either changes the wire format the
        /// service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/User_FillStoreCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public UserTrans User_FillStoreCollection(UserTrans poUserTrans) {
            // Invoke finds the SOAP metadata of the method named by its first argument, here the
            // value from aiv.a. It serializes the object array into the request by position,
            // blocks until the response arrives, and throws SoapException when the service returns
            // a fault.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᓈᒯᓒᓕᓕᒼᓝᓘᓛᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserTrans});
            // results[0] holds the deserialized return value. Because UserTrans is a reference
            // type, a null element gives a null result rather than an exception.
            return ((UserTrans)(results[0]));
        }
        
        /// <summary>
        /// Passing null as user state means this call cannot be singled out later with CancelAsync,
        /// which identifies pending calls by their state object.
        /// </summary>
        public void User_FillStoreCollectionAsync(UserTrans poUserTrans) {
            this.User_FillStoreCollectionAsync(poUserTrans, null);
        }
        
        /// <summary>
        /// Use this overload when several fill requests may be in flight; the userState given here
        /// is handed back in the completion event args.
        /// </summary>
        public void User_FillStoreCollectionAsync(UserTrans poUserTrans, object userState) {
            // The callback delegate is created on first use and kept in a field. Every later call
            // on this instance reuses it, so all outstanding fill requests end in the same
            // handler.
            if ((this.User_FillStoreCollectionOperationCompleted == null)) {
                this.User_FillStoreCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUser_FillStoreCollectionOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the framework
            // calls the delegate with an InvokeCompletedEventArgs holding the results, error,
            // cancelled flag and userState, on the synchronization context captured when the call
            // started.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᓈᒯᓒᓕᓕᒼᓝᓘᓛᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserTrans}, this.User_FillStoreCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the public completion event once per finished asynchronous fill request.
        /// </summary>
        private void OnUser_FillStoreCollectionOperationCompleted(object arg) {
            // With no subscriber attached, the outcome, including any error, is not reported
            // anywhere.
            if ((this.User_FillStoreCollectionCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that the asynchronous machinery
                // builds for this call, so the direct cast matches what arrives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are forwarded unchanged, so a subscriber should check Error and
                // Cancelled before relying on the results.
                this.User_FillStoreCollectionCompleted(this, new User_FillStoreCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction URI and both namespaces must match the service contract exactly; if they
        /// differ, the server will not match the request to this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public UserGroupTrans UserGroup_Clone(int piuserGroupID) {
            // The integer ID is boxed into a one-element array. Its position must line up with the
            // sole parameter of the method whose metadata Invoke reads.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piuserGroupID});
            // The returned UserGroupTrans is a new object deserialized from the response XML,
            // separate from any group object the caller already holds.
            return ((UserGroupTrans)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: forwards with a null user state, which is fine when only one clone
        /// call is outstanding at a time.
        /// </summary>
        public void UserGroup_CloneAsync(int piuserGroupID) {
            this.UserGroup_CloneAsync(piuserGroupID, null);
        }
        
        /// <summary>
        /// userState comes back untouched in the completion event args, so one handler can tell
        /// several concurrent clone calls apart.
        /// </summary>
        public void UserGroup_CloneAsync(int piuserGroupID, object userState) {
            // Lazy creation keeps one delegate per proxy instance for every asynchronous clone
            // started through either overload.
            if ((this.UserGroup_CloneOperationCompleted == null)) {
                this.UserGroup_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_CloneOperationCompleted);
            }
            // The shared delegate passed here is what later routes the result to
            // OnUserGroup_CloneOperationCompleted.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piuserGroupID}, this.UserGroup_CloneOperationCompleted, userState);
        }
        
        private void OnUserGroup_CloneOperationCompleted(object arg) {
            if ((this.UserGroup_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so a handler shared by several proxies can
                // tell which one finished.
                this.UserGroup_CloneCompleted(this, new UserGroup_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations; only the action URI differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool UserGroup_Delete(int piuserGroupID) {
            // The delete outcome comes back as a boolean in the first slot of the results array.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piuserGroupID});
            // Unboxing to bool needs a non-null element. A null first result would make this cast
            // throw NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        public void UserGroup_DeleteAsync(int piuserGroupID) {
            this.UserGroup_DeleteAsync(piuserGroupID, null);
        }
        
        /// <summary>
        /// The null test keeps a single callback per instance, so repeated asynchronous deletes do
        /// not each allocate a new delegate.
        /// </summary>
        public void UserGroup_DeleteAsync(int piuserGroupID, object userState) {
            if ((this.UserGroup_DeleteOperationCompleted == null)) {
                this.UserGroup_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_DeleteOperationCompleted);
            }
            // Parameters travel in the same positional array as in the synchronous form, so both
            // paths send identical request bodies.
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piuserGroupID}, this.UserGroup_DeleteOperationCompleted, userState);
        }
        
        private void OnUserGroup_DeleteOperationCompleted(object arg) {
            if ((this.UserGroup_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome reaches the subscriber inside the results array passed to
                // UserGroup_DeleteCompletedEventArgs.
                this.UserGroup_DeleteCompleted(this, new UserGroup_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two attributes appear in a different order here than on neighbouring methods;
        /// reflection reads both regardless of order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserGroup_Exists(int piuserGroupID) {
            // A true answer reflects the service state only when the response was produced. The
            // group may change before a follow-up call such as UserGroup_GetByKey.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piuserGroupID});
            // As with the other boolean operations, a null first result makes the unboxing cast
            // throw rather than yield false.
            return ((bool)(results[0]));
        }
        
        public void UserGroup_ExistsAsync(int piuserGroupID) {
            this.UserGroup_ExistsAsync(piuserGroupID, null);
        }
        
        /// <summary>
        /// userState is passed through to the completion event; a repeated state object cannot tell
        /// two outstanding existence checks apart.
        /// </summary>
        public void UserGroup_ExistsAsync(int piuserGroupID, object userState) {
            if ((this.UserGroup_ExistsOperationCompleted == null)) {
                this.UserGroup_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piuserGroupID}, this.UserGroup_ExistsOperationCompleted, userState);
        }
        
        private void OnUserGroup_ExistsOperationCompleted(object arg) {
            if ((this.UserGroup_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the existence answer in the results array together with any
                // transport or SOAP error.
                this.UserGroup_ExistsCompleted(this, new UserGroup_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation sends the same header member as every other operation on the class.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserGroupTrans UserGroup_GetByKey(int piuserGroupID) {
            // Only the integer key travels in the request body; the whole record is returned in
            // results[0].
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piuserGroupID});
            // The cast yields whatever object the response deserialized into, or null if the first
            // element is null.
            return ((UserGroupTrans)(results[0]));
        }
        
        public void UserGroup_GetByKeyAsync(int piuserGroupID) {
            this.UserGroup_GetByKeyAsync(piuserGroupID, null);
        }
        
        /// <summary>
        /// The lookup finishes on the captured synchronization context, so UI callers can read the
        /// result in the event handler directly.
        /// </summary>
        public void UserGroup_GetByKeyAsync(int piuserGroupID, object userState) {
            if ((this.UserGroup_GetByKeyOperationCompleted == null)) {
                this.UserGroup_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piuserGroupID}, this.UserGroup_GetByKeyOperationCompleted, userState);
        }
        
        private void OnUserGroup_GetByKeyOperationCompleted(object arg) {
            if ((this.UserGroup_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The group record is forwarded to subscribers inside the results array of the
                // typed event args.
                this.UserGroup_GetByKeyCompleted(this, new UserGroup_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserGroup_Save(UserGroupTrans poUserGroupTrans) {
            // The whole UserGroupTrans is serialized into the request body. Every public
            // read/write member is sent, not just the ones the caller changed.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒼᓊᓟᓎ"), new object[] {
                        poUserGroupTrans});
            // Only a boolean comes back. Values the server sets during the save are not copied
            // into poUserGroupTrans, because the argument is passed by value and not returned.
            return ((bool)(results[0]));
        }
        
        public void UserGroup_SaveAsync(UserGroupTrans poUserGroupTrans) {
            this.UserGroup_SaveAsync(poUserGroupTrans, null);
        }
        
        /// <summary>
        /// The asynchronous save sends the object as it is when InvokeAsync serializes it; changes
        /// made to poUserGroupTrans after the call starts may not be included.
        /// </summary>
        public void UserGroup_SaveAsync(UserGroupTrans poUserGroupTrans, object userState) {
            if ((this.UserGroup_SaveOperationCompleted == null)) {
                this.UserGroup_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_SaveOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒼᓊᓟᓎ"), new object[] {
                        poUserGroupTrans}, this.UserGroup_SaveOperationCompleted, userState);
        }
        
        private void OnUserGroup_SaveOperationCompleted(object arg) {
            if ((this.UserGroup_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The save's boolean result travels to subscribers in the results array of
                // UserGroup_SaveCompletedEventArgs.
                this.UserGroup_SaveCompleted(this, new UserGroup_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public UserGroupTrans UserGroup_SaveAndGet(UserGroupTrans poUserGroupTrans) {
            // Sends the group exactly as UserGroup_Save does, but reads a full UserGroupTrans back
            // from the response.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poUserGroupTrans});
            // The saved record comes back as a new object. Callers who need server-assigned values
            // should use this return value rather than the object they passed in.
            return ((UserGroupTrans)(results[0]));
        }
        
        public void UserGroup_SaveAndGetAsync(UserGroupTrans poUserGroupTrans) {
            this.UserGroup_SaveAndGetAsync(poUserGroupTrans, null);
        }
        
        /// <summary>
        /// The saved group is reported through UserGroup_SaveAndGetCompleted rather than returned,
        /// since this overload has no return value.
        /// </summary>
        public void UserGroup_SaveAndGetAsync(UserGroupTrans poUserGroupTrans, object userState) {
            if ((this.UserGroup_SaveAndGetOperationCompleted == null)) {
                this.UserGroup_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poUserGroupTrans}, this.UserGroup_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnUserGroup_SaveAndGetOperationCompleted(object arg) {
            if ((this.UserGroup_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned record reaches the subscriber as the first element of the results
                // array passed in here.
                this.UserGroup_SaveAndGetCompleted(this, new UserGroup_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string UserGroup_Validate(UserGroupTrans poUserGroupTrans) {
            // The group is sent for checking only; no save operation is invoked by this method.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poUserGroupTrans});
            // The service reply is read as a string. A null first element gives a null string
            // rather than an exception.
            return ((string)(results[0]));
        }
        
        public void UserGroup_ValidateAsync(UserGroupTrans poUserGroupTrans) {
            this.UserGroup_ValidateAsync(poUserGroupTrans, null);
        }
        
        /// <summary>
        /// The validation string arrives in UserGroup_ValidateCompleted; userState lets one handler
        /// match it to the group it checked.
        /// </summary>
        public void UserGroup_ValidateAsync(UserGroupTrans poUserGroupTrans, object userState) {
            if ((this.UserGroup_ValidateOperationCompleted == null)) {
                this.UserGroup_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_ValidateOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poUserGroupTrans}, this.UserGroup_ValidateOperationCompleted, userState);
        }
        
        private void OnUserGroup_ValidateOperationCompleted(object arg) {
            if ((this.UserGroup_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the reply string through the results array together with
                // error and cancellation state.
                this.UserGroup_ValidateCompleted(this, new UserGroup_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroup_FillUserGroupPermissionCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public UserGroupTrans UserGroup_FillUserGroupPermissionCollection(UserGroupTrans poUserGroupTrans) {
            // The group is sent whole, and the service returns it with its permission collection
            // filled in.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒯᓒᓕᓕᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserGroupTrans});
            // The filled group is a separate instance built from the response. Callers must use
            // this return value to see the collection, since the argument object is not updated in
            // place.
            return ((UserGroupTrans)(results[0]));
        }
        
        public void UserGroup_FillUserGroupPermissionCollectionAsync(UserGroupTrans poUserGroupTrans) {
            this.UserGroup_FillUserGroupPermissionCollectionAsync(poUserGroupTrans, null);
        }
        
        /// <summary>
        /// The filled group is available only in the completion event; the argument passed here is
        /// not changed when the call finishes.
        /// </summary>
        public void UserGroup_FillUserGroupPermissionCollectionAsync(UserGroupTrans poUserGroupTrans, object userState) {
            if ((this.UserGroup_FillUserGroupPermissionCollectionOperationCompleted == null)) {
                this.UserGroup_FillUserGroupPermissionCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroup_FillUserGroupPermissionCollectionOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᓈᒯᓒᓕᓕᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poUserGroupTrans}, this.UserGroup_FillUserGroupPermissionCollectionOperationCompleted, userState);
        }
        
        private void OnUserGroup_FillUserGroupPermissionCollectionOperationCompleted(object arg) {
            if ((this.UserGroup_FillUserGroupPermissionCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The filled group is handed to subscribers inside the results array of the
                // operation-specific event args.
                this.UserGroup_FillUserGroupPermissionCollectionCompleted(this, new UserGroup_FillUserGroupPermissionCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroupPermission_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserGroupPermissionTrans UserGroupPermission_Clone(int piPermissionID) {
            // The permission ID is the only value in the parameter array, matching the one
            // parameter of this method.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piPermissionID});
            // The result is a new UserGroupPermissionTrans deserialized from the response; a null
            // element gives null.
            return ((UserGroupPermissionTrans)(results[0]));
        }
        
        public void UserGroupPermission_CloneAsync(int piPermissionID) {
            this.UserGroupPermission_CloneAsync(piPermissionID, null);
        }
        
        /// <summary>
        /// As elsewhere, the delegate field is filled once and reused for every asynchronous
        /// permission clone on this instance.
        /// </summary>
        public void UserGroupPermission_CloneAsync(int piPermissionID, object userState) {
            if ((this.UserGroupPermission_CloneOperationCompleted == null)) {
                this.UserGroupPermission_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroupPermission_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piPermissionID}, this.UserGroupPermission_CloneOperationCompleted, userState);
        }
        
        private void OnUserGroupPermission_CloneOperationCompleted(object arg) {
            if ((this.UserGroupPermission_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGroupPermission_CloneCompleted(this, new UserGroupPermission_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroupPermission_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool UserGroupPermission_Delete(int piPermissionID) {
            // The delete outcome is the boolean in results[0].
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piPermissionID});
            // A null first element makes this unboxing throw NullReferenceException rather than
            // return false.
            return ((bool)(results[0]));
        }
        
        public void UserGroupPermission_DeleteAsync(int piPermissionID) {
            this.UserGroupPermission_DeleteAsync(piPermissionID, null);
        }
        
        /// <summary>
        /// Results come back through UserGroupPermission_DeleteCompleted; with no handler attached,
        /// the outcome is not seen.
        /// </summary>
        public void UserGroupPermission_DeleteAsync(int piPermissionID, object userState) {
            if ((this.UserGroupPermission_DeleteOperationCompleted == null)) {
                this.UserGroupPermission_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroupPermission_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piPermissionID}, this.UserGroupPermission_DeleteOperationCompleted, userState);
        }
        
        private void OnUserGroupPermission_DeleteOperationCompleted(object arg) {
            if ((this.UserGroupPermission_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGroupPermission_DeleteCompleted(this, new UserGroupPermission_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroupPermission_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserGroupPermission_Exists(int piPermissionID) {
            // The answer reflects the permission's state only at the moment the service replied.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piPermissionID});
            // Unboxing to bool requires a non-null first result, as in the other boolean calls.
            return ((bool)(results[0]));
        }
        
        public void UserGroupPermission_ExistsAsync(int piPermissionID) {
            this.UserGroupPermission_ExistsAsync(piPermissionID, null);
        }
        
        /// <summary>
        /// userState lets a single handler match each existence answer to the permission ID it
        /// asked about.
        /// </summary>
        public void UserGroupPermission_ExistsAsync(int piPermissionID, object userState) {
            if ((this.UserGroupPermission_ExistsOperationCompleted == null)) {
                this.UserGroupPermission_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroupPermission_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piPermissionID}, this.UserGroupPermission_ExistsOperationCompleted, userState);
        }
        
        private void OnUserGroupPermission_ExistsOperationCompleted(object arg) {
            if ((this.UserGroupPermission_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGroupPermission_ExistsCompleted(this, new UserGroupPermission_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroupPermission_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserGroupPermissionTrans UserGroupPermission_GetByKey(int piPermissionID) {
            // Only the permission ID is sent; the full permission record comes back in results[0].
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piPermissionID});
            // A null first element yields a null permission object, since this is a reference-type
            // cast.
            return ((UserGroupPermissionTrans)(results[0]));
        }
        
        public void UserGroupPermission_GetByKeyAsync(int piPermissionID) {
            this.UserGroupPermission_GetByKeyAsync(piPermissionID, null);
        }
        
        /// <summary>
        /// The record is delivered on the synchronization context captured here, through
        /// UserGroupPermission_GetByKeyCompleted.
        /// </summary>
        public void UserGroupPermission_GetByKeyAsync(int piPermissionID, object userState) {
            if ((this.UserGroupPermission_GetByKeyOperationCompleted == null)) {
                this.UserGroupPermission_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroupPermission_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piPermissionID}, this.UserGroupPermission_GetByKeyOperationCompleted, userState);
        }
        
        private void OnUserGroupPermission_GetByKeyOperationCompleted(object arg) {
            if ((this.UserGroupPermission_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGroupPermission_GetByKeyCompleted(this, new UserGroupPermission_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroupPermission_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool UserGroupPermission_Save(UserGroupPermissionTrans poUserGroupPermissionTrans) {
            // Every public read/write member of the permission object is serialized into the
            // request.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒼᓊᓟᓎ"), new object[] {
                        poUserGroupPermissionTrans});
            // Only success or failure is returned; server-assigned values never reach
            // poUserGroupPermissionTrans. Use UserGroupPermission_SaveAndGet when they are needed.
            return ((bool)(results[0]));
        }
        
        public void UserGroupPermission_SaveAsync(UserGroupPermissionTrans poUserGroupPermissionTrans) {
            this.UserGroupPermission_SaveAsync(poUserGroupPermissionTrans, null);
        }
        
        /// <summary>
        /// The permission is serialized when InvokeAsync builds the request, so later edits to the
        /// object may not be sent.
        /// </summary>
        public void UserGroupPermission_SaveAsync(UserGroupPermissionTrans poUserGroupPermissionTrans, object userState) {
            if ((this.UserGroupPermission_SaveOperationCompleted == null)) {
                this.UserGroupPermission_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroupPermission_SaveOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒼᓊᓟᓎ"), new object[] {
                        poUserGroupPermissionTrans}, this.UserGroupPermission_SaveOperationCompleted, userState);
        }
        
        private void OnUserGroupPermission_SaveOperationCompleted(object arg) {
            if ((this.UserGroupPermission_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGroupPermission_SaveCompleted(this, new UserGroupPermission_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/UserGroupPermission_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserGroupPermissionTrans UserGroupPermission_SaveAndGet(UserGroupPermissionTrans poUserGroupPermissionTrans) {
            // Sends the permission as UserGroupPermission_Save does, but reads the stored record
            // back from the response.
            object[] results = this.Invoke(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poUserGroupPermissionTrans});
            // The stored permission is a new instance; the object the caller passed in keeps its
            // previous values.
            return ((UserGroupPermissionTrans)(results[0]));
        }
        
        public void UserGroupPermission_SaveAndGetAsync(UserGroupPermissionTrans poUserGroupPermissionTrans) {
            this.UserGroupPermission_SaveAndGetAsync(poUserGroupPermissionTrans, null);
        }
        
        /// <summary>
        /// The stored record reaches the caller only through
        /// UserGroupPermission_SaveAndGetCompleted.
        /// </summary>
        public void UserGroupPermission_SaveAndGetAsync(UserGroupPermissionTrans poUserGroupPermissionTrans, object userState) {
            if ((this.UserGroupPermission_SaveAndGetOperationCompleted == null)) {
                this.UserGroupPermission_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGroupPermission_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒾᓜᓎᓛᒰᓛᓘᓞᓙᒹᓎᓛᓖᓒᓜᓜᓒᓘᓗᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poUserGroupPermissionTrans}, this.UserGroupPermission_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnUserGroupPermission_SaveAndGetOperationCompleted(object arg) {
            if ((this.UserGroupPermission_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The saved permission record is forwarded to subscribers in the results array
                // along with error and cancellation state.
                this.UserGroupPermission_SaveAndGetCompleted(this, new UserGroupPermission_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
