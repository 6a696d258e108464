/*
 * Gives the program blocking and event-based asynchronous SOAP calls to a remote store service for
 * two record kinds, custom field list items and discount methods, on top of
 * SoapHttpClientProtocol. Each operation has four parts. A blocking method puts its single
 * argument in an object array, passes it to Invoke under the operation's name and casts the first
 * element of the reply. Two Async overloads forward to InvokeAsync. A private callback turns the
 * raw InvokeCompletedEventArgs into the operation's own completed-event arguments and raises its
 * event. Each operation stores its callback delegate in a field on first async use and reuses it,
 * so no two operations share a delegate or an event.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The SoapHeader attribute sends the value of the member it names as a SOAP header with
        /// the request. The SoapDocumentMethod settings send a literal document whose wrapper
        /// element is named after the operation in the given namespace, with the action string as
        /// the SOAPAction. All fourteen operations here use the same header member and binding
        /// settings and differ only in action and name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldListItem_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFieldListItem_Delete(int piCustomFieldListItemID) {
            // Invoke blocks until the reply arrives or the call fails. The name string has to
            // match the calling method's name, because the base class uses it to find that
            // method's SOAP metadata. A SOAP fault comes back as a thrown SoapException, not as a
            // false result.
            object[] results = this.Invoke("CustomFieldListItem_Delete", new object[] {
                        piCustomFieldListItemID});
            // Element 0 of the results holds the operation's return value. Unboxing it to bool
            // throws NullReferenceException if that element is null, so a false here can only come
            // from a false in the reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completed handler gets no token for telling this call
        /// apart from other pending deletes.
        /// </summary>
        public void CustomFieldListItem_DeleteAsync(int piCustomFieldListItemID) {
            this.CustomFieldListItem_DeleteAsync(piCustomFieldListItemID, null);
        }
        
        /// <summary>
        /// Returns at once without a result. The outcome arrives later through
        /// CustomFieldListItem_DeleteCompleted, which is raised from the callback below on the
        /// synchronization context captured by InvokeAsync, such as a UI thread.
        /// </summary>
        public void CustomFieldListItem_DeleteAsync(int piCustomFieldListItemID, object userState) {
            // The callback delegate is built on the first async call only and reused by every
            // later call on this proxy instance.
            if ((this.CustomFieldListItem_DeleteOperationCompleted == null)) {
                this.CustomFieldListItem_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldListItem_DeleteOperationCompleted);
            }
            // userState is not read here; it is handed back unchanged in the completed arguments
            // so a handler can match a reply to its request.
            this.InvokeAsync("CustomFieldListItem_Delete", new object[] {
                        piCustomFieldListItemID}, this.CustomFieldListItem_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion data as object and wraps its Results, Error,
        /// Cancelled and UserState in the delete-specific argument type for subscribers.
        /// </summary>
        private void OnCustomFieldListItem_DeleteOperationCompleted(object arg) {
            // With no subscriber, the reply is dropped without notice, and so is any error it
            // carries. A caller that needs the outcome has to subscribe before starting the call.
            if ((this.CustomFieldListItem_DeleteCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // what arrives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the arguments even when Error or Cancelled is set, so a
                // handler should check those two first.
                this.CustomFieldListItem_DeleteCompleted(this, new CustomFieldListItem_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the delete call: an integer id goes out and a bool comes back, with the
        /// same header and wrapped literal encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldListItem_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFieldListItem_Exists(int piCustomFieldListItemID) {
            object[] results = this.Invoke("CustomFieldListItem_Exists", new object[] {
                        piCustomFieldListItemID});
            // As with delete, element 0 is unboxed to bool, and a null there throws rather than
            // reading as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload, forwarding to the two-argument version below.
        /// </summary>
        public void CustomFieldListItem_ExistsAsync(int piCustomFieldListItemID) {
            this.CustomFieldListItem_ExistsAsync(piCustomFieldListItemID, null);
        }
        
        /// <summary>
        /// Starts the exists call without blocking; the answer arrives only through
        /// CustomFieldListItem_ExistsCompleted.
        /// </summary>
        public void CustomFieldListItem_ExistsAsync(int piCustomFieldListItemID, object userState) {
            // This field belongs to the exists operation alone, so its completions never reach
            // handlers of delete or any other operation.
            if ((this.CustomFieldListItem_ExistsOperationCompleted == null)) {
                this.CustomFieldListItem_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldListItem_ExistsOperationCompleted);
            }
            this.InvokeAsync("CustomFieldListItem_Exists", new object[] {
                        piCustomFieldListItemID}, this.CustomFieldListItem_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomFieldListItem_ExistsCompleted with the reply, the error, the cancel flag
        /// and the caller's state, or does nothing if there is no subscriber.
        /// </summary>
        private void OnCustomFieldListItem_ExistsOperationCompleted(object arg) {
            if ((this.CustomFieldListItem_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldListItem_ExistsCompleted(this, new CustomFieldListItem_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an integer id and returns a whole record rather than a flag, so the reply's body
        /// must deserialize into a CustomFieldListItemTrans.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldListItem_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldListItemTrans CustomFieldListItem_GetByKey(int piCustomFieldListItemID) {
            object[] results = this.Invoke("CustomFieldListItem_GetByKey", new object[] {
                        piCustomFieldListItemID});
            // The cast is a reference conversion: a null element 0 comes back as null without
            // throwing, so callers must check for null. An object of another type would throw
            // InvalidCastException.
            return ((CustomFieldListItemTrans)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; replies arrive through CustomFieldListItem_GetByKeyCompleted.
        /// </summary>
        public void CustomFieldListItem_GetByKeyAsync(int piCustomFieldListItemID) {
            this.CustomFieldListItem_GetByKeyAsync(piCustomFieldListItemID, null);
        }
        
        /// <summary>
        /// The delegate check and the InvokeAsync call follow the same order as the other
        /// operations, so the callback exists before any reply can arrive.
        /// </summary>
        public void CustomFieldListItem_GetByKeyAsync(int piCustomFieldListItemID, object userState) {
            if ((this.CustomFieldListItem_GetByKeyOperationCompleted == null)) {
                this.CustomFieldListItem_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldListItem_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("CustomFieldListItem_GetByKey", new object[] {
                        piCustomFieldListItemID}, this.CustomFieldListItem_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion in CustomFieldListItem_GetByKeyCompletedEventArgs; the record
        /// stays in the Results array until the handler reads it.
        /// </summary>
        private void OnCustomFieldListItem_GetByKeyOperationCompleted(object arg) {
            if ((this.CustomFieldListItem_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldListItem_GetByKeyCompleted(this, new CustomFieldListItem_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole record instead of an id. Invoke serializes its public fields and
        /// properties into the request body, and the reply carries only a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldListItem_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFieldListItem_Save(CustomFieldListItemTrans poCustomFieldListItemTrans) {
            object[] results = this.Invoke("CustomFieldListItem_Save", new object[] {
                        poCustomFieldListItemTrans});
            // Only the bool comes back. Any values the server assigns while saving are not copied
            // into the argument, so SaveAndGet below is the call that returns them.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async save.
        /// </summary>
        public void CustomFieldListItem_SaveAsync(CustomFieldListItemTrans poCustomFieldListItemTrans) {
            this.CustomFieldListItem_SaveAsync(poCustomFieldListItemTrans, null);
        }
        
        /// <summary>
        /// The record is serialized when InvokeAsync builds the request. Changing it afterwards
        /// from another thread while the call is pending would race with that serialization.
        /// </summary>
        public void CustomFieldListItem_SaveAsync(CustomFieldListItemTrans poCustomFieldListItemTrans, object userState) {
            if ((this.CustomFieldListItem_SaveOperationCompleted == null)) {
                this.CustomFieldListItem_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldListItem_SaveOperationCompleted);
            }
            this.InvokeAsync("CustomFieldListItem_Save", new object[] {
                        poCustomFieldListItemTrans}, this.CustomFieldListItem_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomFieldListItem_SaveCompleted; without a subscriber, a failed save gives no
        /// sign to the caller.
        /// </summary>
        private void OnCustomFieldListItem_SaveOperationCompleted(object arg) {
            if ((this.CustomFieldListItem_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldListItem_SaveCompleted(this, new CustomFieldListItem_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a record and receives a record of the same type, combining the save and fetch
        /// operations in one round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldListItem_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldListItemTrans CustomFieldListItem_SaveAndGet(CustomFieldListItemTrans poCustomFieldListItemTrans) {
            object[] results = this.Invoke("CustomFieldListItem_SaveAndGet", new object[] {
                        poCustomFieldListItemTrans});
            // The returned object is a new instance deserialized from the reply, not the argument.
            // Callers must keep using the return value to see the stored state, and a null element
            // 0 arrives as null.
            return ((CustomFieldListItemTrans)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; the saved record arrives through
        /// CustomFieldListItem_SaveAndGetCompleted.
        /// </summary>
        public void CustomFieldListItem_SaveAndGetAsync(CustomFieldListItemTrans poCustomFieldListItemTrans) {
            this.CustomFieldListItem_SaveAndGetAsync(poCustomFieldListItemTrans, null);
        }
        
        /// <summary>
        /// Starts the combined save-and-fetch without blocking, with its own callback field and
        /// event.
        /// </summary>
        public void CustomFieldListItem_SaveAndGetAsync(CustomFieldListItemTrans poCustomFieldListItemTrans, object userState) {
            if ((this.CustomFieldListItem_SaveAndGetOperationCompleted == null)) {
                this.CustomFieldListItem_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldListItem_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("CustomFieldListItem_SaveAndGet", new object[] {
                        poCustomFieldListItemTrans}, this.CustomFieldListItem_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array through, and the record inside it is read only when the
        /// handler asks for it.
        /// </summary>
        private void OnCustomFieldListItem_SaveAndGetOperationCompleted(object arg) {
            if ((this.CustomFieldListItem_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldListItem_SaveAndGetCompleted(this, new CustomFieldListItem_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a record and receives a string instead of a bool or a record.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldListItem_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomFieldListItem_Validate(CustomFieldListItemTrans poCustomFieldListItemTrans) {
            object[] results = this.Invoke("CustomFieldListItem_Validate", new object[] {
                        poCustomFieldListItemTrans});
            // Casting to string never throws on null, so a null in element 0 reaches the caller as
            // null. Callers should be ready for null as well as for any text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async validate.
        /// </summary>
        public void CustomFieldListItem_ValidateAsync(CustomFieldListItemTrans poCustomFieldListItemTrans) {
            this.CustomFieldListItem_ValidateAsync(poCustomFieldListItemTrans, null);
        }
        
        /// <summary>
        /// Same lazy delegate set-up and InvokeAsync call as the other operations, keyed to the
        /// validate operation's name.
        /// </summary>
        public void CustomFieldListItem_ValidateAsync(CustomFieldListItemTrans poCustomFieldListItemTrans, object userState) {
            if ((this.CustomFieldListItem_ValidateOperationCompleted == null)) {
                this.CustomFieldListItem_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldListItem_ValidateOperationCompleted);
            }
            this.InvokeAsync("CustomFieldListItem_Validate", new object[] {
                        poCustomFieldListItemTrans}, this.CustomFieldListItem_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CustomFieldListItem_ValidateCompleted with the string still inside Results.
        /// </summary>
        private void OnCustomFieldListItem_ValidateOperationCompleted(object arg) {
            if ((this.CustomFieldListItem_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldListItem_ValidateCompleted(this, new CustomFieldListItem_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the discount-method operations. It takes an integer id and returns a full
        /// DiscountMethodsTrans, like GetByKey, instead of sending a record.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscountMethodsTrans DiscountMethods_Clone(int pidiscountMethodID) {
            object[] results = this.Invoke("DiscountMethods_Clone", new object[] {
                        pidiscountMethodID});
            // A reference cast, so a reply with no record gives null rather than an exception.
            return ((DiscountMethodsTrans)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async clone.
        /// </summary>
        public void DiscountMethods_CloneAsync(int pidiscountMethodID) {
            this.DiscountMethods_CloneAsync(pidiscountMethodID, null);
        }
        
        /// <summary>
        /// The clone's delegate field and completed event are separate from those of the custom
        /// field list item calls.
        /// </summary>
        public void DiscountMethods_CloneAsync(int pidiscountMethodID, object userState) {
            if ((this.DiscountMethods_CloneOperationCompleted == null)) {
                this.DiscountMethods_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_CloneOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_Clone", new object[] {
                        pidiscountMethodID}, this.DiscountMethods_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DiscountMethods_CloneCompleted or, with no subscriber, discards the reply.
        /// </summary>
        private void OnDiscountMethods_CloneOperationCompleted(object arg) {
            if ((this.DiscountMethods_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_CloneCompleted(this, new DiscountMethods_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Discount-method counterpart of the list item delete: an integer id goes out and a bool
        /// comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DiscountMethods_Delete(int pidiscountMethodID) {
            object[] results = this.Invoke("DiscountMethods_Delete", new object[] {
                        pidiscountMethodID});
            // Unboxing a null element 0 here throws NullReferenceException instead of yielding
            // false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async delete.
        /// </summary>
        public void DiscountMethods_DeleteAsync(int pidiscountMethodID) {
            this.DiscountMethods_DeleteAsync(pidiscountMethodID, null);
        }
        
        /// <summary>
        /// Non-blocking delete; the outcome only reaches handlers of
        /// DiscountMethods_DeleteCompleted.
        /// </summary>
        public void DiscountMethods_DeleteAsync(int pidiscountMethodID, object userState) {
            if ((this.DiscountMethods_DeleteOperationCompleted == null)) {
                this.DiscountMethods_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_DeleteOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_Delete", new object[] {
                        pidiscountMethodID}, this.DiscountMethods_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Error and Cancelled values come straight from the base class, with no retry or
        /// handling of its own here.
        /// </summary>
        private void OnDiscountMethods_DeleteOperationCompleted(object arg) {
            if ((this.DiscountMethods_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_DeleteCompleted(this, new DiscountMethods_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Integer id in, bool out, with the same header and encoding as the other calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DiscountMethods_Exists(int pidiscountMethodID) {
            object[] results = this.Invoke("DiscountMethods_Exists", new object[] {
                        pidiscountMethodID});
            // Same unboxing rule as the other bool results.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async exists check.
        /// </summary>
        public void DiscountMethods_ExistsAsync(int pidiscountMethodID) {
            this.DiscountMethods_ExistsAsync(pidiscountMethodID, null);
        }
        
        /// <summary>
        /// First async use creates the delegate, and every later call reuses it.
        /// </summary>
        public void DiscountMethods_ExistsAsync(int pidiscountMethodID, object userState) {
            if ((this.DiscountMethods_ExistsOperationCompleted == null)) {
                this.DiscountMethods_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_ExistsOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_Exists", new object[] {
                        pidiscountMethodID}, this.DiscountMethods_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DiscountMethods_ExistsCompleted with the unpacked completion data.
        /// </summary>
        private void OnDiscountMethods_ExistsOperationCompleted(object arg) {
            if ((this.DiscountMethods_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_ExistsCompleted(this, new DiscountMethods_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one discount method record by integer id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscountMethodsTrans DiscountMethods_GetByKey(int pidiscountMethodID) {
            object[] results = this.Invoke("DiscountMethods_GetByKey", new object[] {
                        pidiscountMethodID});
            // A missing record arrives as null rather than as an exception, so callers need a null
            // check.
            return ((DiscountMethodsTrans)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async fetch.
        /// </summary>
        public void DiscountMethods_GetByKeyAsync(int pidiscountMethodID) {
            this.DiscountMethods_GetByKeyAsync(pidiscountMethodID, null);
        }
        
        /// <summary>
        /// Same pattern again: lazy delegate, then InvokeAsync under the operation's exact name.
        /// </summary>
        public void DiscountMethods_GetByKeyAsync(int pidiscountMethodID, object userState) {
            if ((this.DiscountMethods_GetByKeyOperationCompleted == null)) {
                this.DiscountMethods_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_GetByKey", new object[] {
                        pidiscountMethodID}, this.DiscountMethods_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DiscountMethods_GetByKeyCompleted; the record stays inside Results.
        /// </summary>
        private void OnDiscountMethods_GetByKeyOperationCompleted(object arg) {
            if ((this.DiscountMethods_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_GetByKeyCompleted(this, new DiscountMethods_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Serializes the whole DiscountMethodsTrans into the request and returns only the server's
        /// bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DiscountMethods_Save(DiscountMethodsTrans poDiscountMethodsTrans) {
            object[] results = this.Invoke("DiscountMethods_Save", new object[] {
                        poDiscountMethodsTrans});
            // Server-assigned values are not written back into the argument, so
            // DiscountMethods_SaveAndGet below is the call that returns them.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async save.
        /// </summary>
        public void DiscountMethods_SaveAsync(DiscountMethodsTrans poDiscountMethodsTrans) {
            this.DiscountMethods_SaveAsync(poDiscountMethodsTrans, null);
        }
        
        /// <summary>
        /// The record is serialized when the request is built, and the result comes back through
        /// DiscountMethods_SaveCompleted.
        /// </summary>
        public void DiscountMethods_SaveAsync(DiscountMethodsTrans poDiscountMethodsTrans, object userState) {
            if ((this.DiscountMethods_SaveOperationCompleted == null)) {
                this.DiscountMethods_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_SaveOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_Save", new object[] {
                        poDiscountMethodsTrans}, this.DiscountMethods_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the reply silently if nobody listens, including a failed save.
        /// </summary>
        private void OnDiscountMethods_SaveOperationCompleted(object arg) {
            if ((this.DiscountMethods_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_SaveCompleted(this, new DiscountMethods_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves and returns the record in one round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscountMethodsTrans DiscountMethods_SaveAndGet(DiscountMethodsTrans poDiscountMethodsTrans) {
            object[] results = this.Invoke("DiscountMethods_SaveAndGet", new object[] {
                        poDiscountMethodsTrans});
            // Returns a freshly deserialized object, not the argument, and null if element 0 is
            // null.
            return ((DiscountMethodsTrans)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async save-and-fetch.
        /// </summary>
        public void DiscountMethods_SaveAndGetAsync(DiscountMethodsTrans poDiscountMethodsTrans) {
            this.DiscountMethods_SaveAndGetAsync(poDiscountMethodsTrans, null);
        }
        
        /// <summary>
        /// Uses its own delegate field, separate from the plain save.
        /// </summary>
        public void DiscountMethods_SaveAndGetAsync(DiscountMethodsTrans poDiscountMethodsTrans, object userState) {
            if ((this.DiscountMethods_SaveAndGetOperationCompleted == null)) {
                this.DiscountMethods_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_SaveAndGet", new object[] {
                        poDiscountMethodsTrans}, this.DiscountMethods_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DiscountMethods_SaveAndGetCompleted with the returned record left in Results.
        /// </summary>
        private void OnDiscountMethods_SaveAndGetOperationCompleted(object arg) {
            if ((this.DiscountMethods_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_SaveAndGetCompleted(this, new DiscountMethods_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a record and receives a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DiscountMethods_Validate(DiscountMethodsTrans poDiscountMethodsTrans) {
            object[] results = this.Invoke("DiscountMethods_Validate", new object[] {
                        poDiscountMethodsTrans});
            // A null string passes through the cast unchanged, so callers must handle null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the async validate.
        /// </summary>
        public void DiscountMethods_ValidateAsync(DiscountMethodsTrans poDiscountMethodsTrans) {
            this.DiscountMethods_ValidateAsync(poDiscountMethodsTrans, null);
        }
        
        /// <summary>
        /// Same lazy delegate and InvokeAsync order as the other operations.
        /// </summary>
        public void DiscountMethods_ValidateAsync(DiscountMethodsTrans poDiscountMethodsTrans, object userState) {
            if ((this.DiscountMethods_ValidateOperationCompleted == null)) {
                this.DiscountMethods_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_ValidateOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_Validate", new object[] {
                        poDiscountMethodsTrans}, this.DiscountMethods_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DiscountMethods_ValidateCompleted with the string still in Results.
        /// </summary>
        private void OnDiscountMethods_ValidateOperationCompleted(object arg) {
            if ((this.DiscountMethods_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_ValidateCompleted(this, new DiscountMethods_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DiscountMethodsTrans and receives one back, the same record-in, record-out shape
        /// as SaveAndGet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/DiscountMethods_FillDiscountRulesCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DiscountMethodsTrans DiscountMethods_FillDiscountRulesCollection(DiscountMethodsTrans poDiscountMethodsTrans) {
            object[] results = this.Invoke("DiscountMethods_FillDiscountRulesCollection", new object[] {
                        poDiscountMethodsTrans});
            // Whatever the reply filled in exists only on the returned object. The argument is not
            // updated, so callers should replace their reference with this result, which is null
            // if element 0 is null.
            return ((DiscountMethodsTrans)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload, forwarding with no state to the version below.
        /// </summary>
        public void DiscountMethods_FillDiscountRulesCollectionAsync(DiscountMethodsTrans poDiscountMethodsTrans) {
            this.DiscountMethods_FillDiscountRulesCollectionAsync(poDiscountMethodsTrans, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the filled record arrives through
        /// DiscountMethods_FillDiscountRulesCollectionCompleted.
        /// </summary>
        public void DiscountMethods_FillDiscountRulesCollectionAsync(DiscountMethodsTrans poDiscountMethodsTrans, object userState) {
            if ((this.DiscountMethods_FillDiscountRulesCollectionOperationCompleted == null)) {
                this.DiscountMethods_FillDiscountRulesCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscountMethods_FillDiscountRulesCollectionOperationCompleted);
            }
            this.InvokeAsync("DiscountMethods_FillDiscountRulesCollection", new object[] {
                        poDiscountMethodsTrans}, this.DiscountMethods_FillDiscountRulesCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last of the completion callbacks. Like the others, it re-wraps the raw completion data
        /// and raises its event only when a handler is attached.
        /// </summary>
        private void OnDiscountMethods_FillDiscountRulesCollectionOperationCompleted(object arg) {
            if ((this.DiscountMethods_FillDiscountRulesCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DiscountMethods_FillDiscountRulesCollectionCompleted(this, new DiscountMethods_FillDiscountRulesCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
