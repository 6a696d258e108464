/*
 * Client-side SOAP calls for custom fields, their values and list items. Each call sends one
 * argument and reads its reply from the first element of the object array that
 * SoapHttpClientProtocol.Invoke returns. Every operation has three parts that share state. A
 * blocking method calls Invoke. An asynchronous pair starts the call through InvokeAsync, using a
 * SendOrPostCallback field that is created on first use. A private handler receives that callback,
 * wraps the library's InvokeCompletedEventArgs in the operation's own event args and raises the
 * matching Completed event. Each request also carries a SOAP header read from the
 * AmeriCommerceHeaderInfoValue member at call time, so that member has to be set before calling.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;


#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomField_Save(CustomFieldTrans poCustomFieldTrans) {
            // Invoke serializes the array as the children of a wrapped, literal request element
            // and sends it, then blocks until the reply arrives. A SOAP fault comes back as an
            // exception thrown here, so the line below does not run. The first argument names the
            // proxy method whose attributes describe the request, and the async overload passes
            // the identical aiv.a argument, so both routes reach one operation.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomFieldTrans});
            // The reply holds a single return value at index 0, boxed as object; the cast unboxes
            // it to the caller's bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CustomField_SaveAsync(CustomFieldTrans poCustomFieldTrans) {
            // With a null user state, the Completed event later reports UserState as null, so
            // callers that start several saves at once cannot tell the replies apart by state.
            this.CustomField_SaveAsync(poCustomFieldTrans, null);
        }
        
        /// <remarks/>
        public void CustomField_SaveAsync(CustomFieldTrans poCustomFieldTrans, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse it.
            // Two threads arriving here together may each build one, and either stored delegate
            // leads to the same handler.
            if ((this.CustomField_SaveOperationCompleted == null)) {
                this.CustomField_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_SaveOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the library posts the callback
            // with an InvokeCompletedEventArgs through the synchronization context captured at
            // this call, so in a UI application the handler runs on the thread that started the
            // call.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomFieldTrans}, this.CustomField_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// The only delegate pointing here is the one handed to InvokeAsync, so arg is the
        /// InvokeCompletedEventArgs the library supplies; the cast below relies on that.
        /// </summary>
        private void OnCustomField_SaveOperationCompleted(object arg) {
            // With no subscriber, the reply is dropped without notice, including any error or
            // cancellation it reports.
            if ((this.CustomField_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged, so the
                // event args hold the same reply array that the blocking path indexes at 0.
                this.CustomField_SaveCompleted(this, new CustomField_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldTrans CustomField_SaveAndGet(CustomFieldTrans poCustomFieldTrans) {
            // The request is built the same way as CustomField_Save, but the reply is read as a
            // CustomFieldTrans rather than a flag.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomFieldTrans});
            // For a reference type the cast lets a null element through as null. An element of any
            // other type throws InvalidCastException.
            return ((CustomFieldTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomField_SaveAndGetAsync(CustomFieldTrans poCustomFieldTrans) {
            // Delegates to the two-argument overload, so the callback set-up lives in one place.
            this.CustomField_SaveAndGetAsync(poCustomFieldTrans, null);
        }
        
        /// <remarks/>
        public void CustomField_SaveAndGetAsync(CustomFieldTrans poCustomFieldTrans, object userState) {
            // Each operation keeps its own callback field and handler, so replies from different
            // operations go to different events even when the calls overlap.
            if ((this.CustomField_SaveAndGetOperationCompleted == null)) {
                this.CustomField_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_SaveAndGetOperationCompleted);
            }
            // Starting two calls with user states "a" and "b" lets subscribers match each reply by
            // UserState. The library refuses a non-null user state that is still pending from an
            // earlier call with an ArgumentException, so overlapping calls each need their own
            // state object.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomFieldTrans}, this.CustomField_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnCustomField_SaveAndGetOperationCompleted(object arg) {
            if ((this.CustomField_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the reply array unchanged; the event args type decides how
                // it is exposed as a CustomFieldTrans.
                this.CustomField_SaveAndGetCompleted(this, new CustomField_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomField_Validate(CustomFieldTrans poCustomFieldTrans) {
            // The reply is read as a string, in contrast to the save operations, which return bool
            // or the record type.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomFieldTrans});
            // The text reaches the caller exactly as returned, and a null element stays null;
            // nothing here inspects its content.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CustomField_ValidateAsync(CustomFieldTrans poCustomFieldTrans) {
            this.CustomField_ValidateAsync(poCustomFieldTrans, null);
        }
        
        /// <remarks/>
        public void CustomField_ValidateAsync(CustomFieldTrans poCustomFieldTrans, object userState) {
            // The callback is created the same way as for the save operations, from the field that
            // belongs to this operation.
            if ((this.CustomField_ValidateOperationCompleted == null)) {
                this.CustomField_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_ValidateOperationCompleted);
            }
            // The same argument object is sent as in the blocking call; serialization happens on
            // the call, so changes to poCustomFieldTrans after this line may or may not be sent.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomFieldTrans}, this.CustomField_ValidateOperationCompleted, userState);
        }
        
        private void OnCustomField_ValidateOperationCompleted(object arg) {
            if ((this.CustomField_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the server returns a fault or the transport fails; Cancelled
                // reflects a CancelAsync on this call's user state.
                this.CustomField_ValidateCompleted(this, new CustomField_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_FillCustomFieldValueCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldTrans CustomField_FillCustomFieldValueCollection(CustomFieldTrans poCustomFieldTrans) {
            // The whole CustomFieldTrans goes out and a CustomFieldTrans comes back as a separate
            // deserialized object, so the argument passed in is not updated in place.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomFieldTrans});
            // Callers need to use the returned object, not their original argument, to see what
            // the reply filled in.
            return ((CustomFieldTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomField_FillCustomFieldValueCollectionAsync(CustomFieldTrans poCustomFieldTrans) {
            this.CustomField_FillCustomFieldValueCollectionAsync(poCustomFieldTrans, null);
        }
        
        /// <remarks/>
        public void CustomField_FillCustomFieldValueCollectionAsync(CustomFieldTrans poCustomFieldTrans, object userState) {
            if ((this.CustomField_FillCustomFieldValueCollectionOperationCompleted == null)) {
                this.CustomField_FillCustomFieldValueCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_FillCustomFieldValueCollectionOperationCompleted);
            }
            // This uses the same aiv.a argument as the blocking call above, so the asynchronous
            // and blocking routes share one set of SOAP attributes.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomFieldTrans}, this.CustomField_FillCustomFieldValueCollectionOperationCompleted, userState);
        }
        
        private void OnCustomField_FillCustomFieldValueCollectionOperationCompleted(object arg) {
            if ((this.CustomField_FillCustomFieldValueCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This handler fires once for each completed, failed or cancelled call that was
                // started through this operation's async overloads.
                this.CustomField_FillCustomFieldValueCollectionCompleted(this, new CustomField_FillCustomFieldValueCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_FillCustomFieldListItemCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldTrans CustomField_FillCustomFieldListItemCollection(CustomFieldTrans poCustomFieldTrans) {
            // Same request and reply shape as CustomField_FillCustomFieldValueCollection; only the
            // operation addressed differs.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒵᓒᓜᓝᒲᓝᓎᓖᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomFieldTrans});
            // A reply with no element at index 0 would fail here with an IndexOutOfRangeException,
            // before any cast.
            return ((CustomFieldTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomField_FillCustomFieldListItemCollectionAsync(CustomFieldTrans poCustomFieldTrans) {
            this.CustomField_FillCustomFieldListItemCollectionAsync(poCustomFieldTrans, null);
        }
        
        /// <remarks/>
        public void CustomField_FillCustomFieldListItemCollectionAsync(CustomFieldTrans poCustomFieldTrans, object userState) {
            if ((this.CustomField_FillCustomFieldListItemCollectionOperationCompleted == null)) {
                // The handler stored here is private, so subscribers only ever see the public
                // Completed event, never the raw InvokeCompletedEventArgs.
                this.CustomField_FillCustomFieldListItemCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_FillCustomFieldListItemCollectionOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒵᓒᓜᓝᒲᓝᓎᓖᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomFieldTrans}, this.CustomField_FillCustomFieldListItemCollectionOperationCompleted, userState);
        }
        
        private void OnCustomField_FillCustomFieldListItemCollectionOperationCompleted(object arg) {
            if ((this.CustomField_FillCustomFieldListItemCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The original userState object is passed back by reference, so callers can
                // compare it with the object they supplied.
                this.CustomField_FillCustomFieldListItemCollectionCompleted(this, new CustomField_FillCustomFieldListItemCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_FillStoreCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldTrans CustomField_FillStoreCollection(CustomFieldTrans poCustomFieldTrans) {
            // Like the other fill operations, this sends the full CustomFieldTrans and reads a
            // CustomFieldTrans back from the reply.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒯᓒᓕᓕᒼᓝᓘᓛᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomFieldTrans});
            return ((CustomFieldTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomField_FillStoreCollectionAsync(CustomFieldTrans poCustomFieldTrans) {
            this.CustomField_FillStoreCollectionAsync(poCustomFieldTrans, null);
        }
        
        /// <remarks/>
        public void CustomField_FillStoreCollectionAsync(CustomFieldTrans poCustomFieldTrans, object userState) {
            if ((this.CustomField_FillStoreCollectionOperationCompleted == null)) {
                this.CustomField_FillStoreCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_FillStoreCollectionOperationCompleted);
            }
            // If InvokeAsync throws, for instance on a duplicate pending user state, no callback
            // is posted and the Completed event never fires for this attempt.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒯᓒᓕᓕᒼᓝᓘᓛᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomFieldTrans}, this.CustomField_FillStoreCollectionOperationCompleted, userState);
        }
        
        private void OnCustomField_FillStoreCollectionOperationCompleted(object arg) {
            if ((this.CustomField_FillStoreCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_FillStoreCollectionCompleted(this, new CustomField_FillStoreCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldValueTrans CustomFieldValue_Clone(int piCustomFieldValueID) {
            // The int is boxed into a one-element array, for example 42 becomes new object[] { 42
            // }, and serialized as a child element named piCustomFieldValueID inside the wrapped
            // request.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomFieldValueID});
            // The reply is read as a CustomFieldValueTrans, a different type from the ID that was
            // sent.
            return ((CustomFieldValueTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldValue_CloneAsync(int piCustomFieldValueID) {
            this.CustomFieldValue_CloneAsync(piCustomFieldValueID, null);
        }
        
        /// <remarks/>
        public void CustomFieldValue_CloneAsync(int piCustomFieldValueID, object userState) {
            // The ID-based operations follow the same lazy callback pattern; only the parameter
            // type and name differ from the record-based ones.
            if ((this.CustomFieldValue_CloneOperationCompleted == null)) {
                this.CustomFieldValue_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomFieldValueID}, this.CustomFieldValue_CloneOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_CloneOperationCompleted(object arg) {
            if ((this.CustomFieldValue_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_CloneCompleted(this, new CustomFieldValue_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFieldValue_Delete(int piCustomFieldValueID) {
            // Sends only the ID; no record object is needed for this call.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piCustomFieldValueID});
            // The bool comes from the server's reply; this method adds no check of its own on the
            // outcome.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldValue_DeleteAsync(int piCustomFieldValueID) {
            this.CustomFieldValue_DeleteAsync(piCustomFieldValueID, null);
        }
        
        /// <remarks/>
        public void CustomFieldValue_DeleteAsync(int piCustomFieldValueID, object userState) {
            if ((this.CustomFieldValue_DeleteOperationCompleted == null)) {
                this.CustomFieldValue_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_DeleteOperationCompleted);
            }
            // A value-type argument is boxed when the array is built, so later changes to the
            // caller's variable cannot alter the request.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piCustomFieldValueID}, this.CustomFieldValue_DeleteOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_DeleteOperationCompleted(object arg) {
            if ((this.CustomFieldValue_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_DeleteCompleted(this, new CustomFieldValue_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFieldValue_Exists(int piCustomFieldValueID) {
            // Sends the same single ID element as the other CustomFieldValue calls; the reply is
            // read as bool.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piCustomFieldValueID});
            // The unboxed value is returned directly; a fault is reported by the exception from
            // Invoke, not by a false result.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldValue_ExistsAsync(int piCustomFieldValueID) {
            this.CustomFieldValue_ExistsAsync(piCustomFieldValueID, null);
        }
        
        /// <remarks/>
        public void CustomFieldValue_ExistsAsync(int piCustomFieldValueID, object userState) {
            if ((this.CustomFieldValue_ExistsOperationCompleted == null)) {
                this.CustomFieldValue_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piCustomFieldValueID}, this.CustomFieldValue_ExistsOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_ExistsOperationCompleted(object arg) {
            if ((this.CustomFieldValue_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_ExistsCompleted(this, new CustomFieldValue_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldValueTrans CustomFieldValue_GetByKey(int piCustomFieldValueID) {
            // Looks up by the int parameter alone; no header-independent state of this object
            // besides the URL and the header member is used.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piCustomFieldValueID});
            // A null element, if the reply carries none, reaches the caller as null rather than an
            // exception, because the cast target is a reference type.
            return ((CustomFieldValueTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldValue_GetByKeyAsync(int piCustomFieldValueID) {
            this.CustomFieldValue_GetByKeyAsync(piCustomFieldValueID, null);
        }
        
        /// <remarks/>
        public void CustomFieldValue_GetByKeyAsync(int piCustomFieldValueID, object userState) {
            if ((this.CustomFieldValue_GetByKeyOperationCompleted == null)) {
                this.CustomFieldValue_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_GetByKeyOperationCompleted);
            }
            // Callers wanting the record without blocking subscribe to
            // CustomFieldValue_GetByKeyCompleted before this call, since the event can fire as
            // soon as the reply arrives.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piCustomFieldValueID}, this.CustomFieldValue_GetByKeyOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_GetByKeyOperationCompleted(object arg) {
            if ((this.CustomFieldValue_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_GetByKeyCompleted(this, new CustomFieldValue_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomFieldValue_Save(CustomFieldValueTrans poCustomFieldValueTrans) {
            // This operation takes a CustomFieldValueTrans instead of the CustomFieldTrans used by
            // CustomField_Save, and both return bool.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomFieldValueTrans});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldValue_SaveAsync(CustomFieldValueTrans poCustomFieldValueTrans) {
            this.CustomFieldValue_SaveAsync(poCustomFieldValueTrans, null);
        }
        
        /// <remarks/>
        public void CustomFieldValue_SaveAsync(CustomFieldValueTrans poCustomFieldValueTrans, object userState) {
            if ((this.CustomFieldValue_SaveOperationCompleted == null)) {
                this.CustomFieldValue_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_SaveOperationCompleted);
            }
            // The record object is serialized when the request is written, not when this line
            // runs, so the caller should leave it unchanged until the Completed event fires.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomFieldValueTrans}, this.CustomFieldValue_SaveOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_SaveOperationCompleted(object arg) {
            if ((this.CustomFieldValue_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_SaveCompleted(this, new CustomFieldValue_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldValueTrans CustomFieldValue_SaveAndGet(CustomFieldValueTrans poCustomFieldValueTrans) {
            // This is the value-level counterpart of CustomField_SaveAndGet: it sends the same
            // CustomFieldValueTrans as CustomFieldValue_Save and reads a CustomFieldValueTrans
            // back.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomFieldValueTrans});
            // As with the other reference-type replies, the returned object is new and separate
            // from poCustomFieldValueTrans.
            return ((CustomFieldValueTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldValue_SaveAndGetAsync(CustomFieldValueTrans poCustomFieldValueTrans) {
            this.CustomFieldValue_SaveAndGetAsync(poCustomFieldValueTrans, null);
        }
        
        /// <remarks/>
        public void CustomFieldValue_SaveAndGetAsync(CustomFieldValueTrans poCustomFieldValueTrans, object userState) {
            if ((this.CustomFieldValue_SaveAndGetOperationCompleted == null)) {
                this.CustomFieldValue_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomFieldValueTrans}, this.CustomFieldValue_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_SaveAndGetOperationCompleted(object arg) {
            if ((this.CustomFieldValue_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_SaveAndGetCompleted(this, new CustomFieldValue_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldValue_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomFieldValue_Validate(CustomFieldValueTrans poCustomFieldValueTrans) {
            // The reply is read as a string, as CustomField_Validate does for the field type.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomFieldValueTrans});
            // The string is handed back without interpretation; an empty or null reply is returned
            // as is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldValue_ValidateAsync(CustomFieldValueTrans poCustomFieldValueTrans) {
            this.CustomFieldValue_ValidateAsync(poCustomFieldValueTrans, null);
        }
        
        /// <remarks/>
        public void CustomFieldValue_ValidateAsync(CustomFieldValueTrans poCustomFieldValueTrans, object userState) {
            if ((this.CustomFieldValue_ValidateOperationCompleted == null)) {
                this.CustomFieldValue_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldValue_ValidateOperationCompleted);
            }
            // Calls made under different user states can be in flight together with calls to other
            // operations on the same proxy instance.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒿᓊᓕᓞᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomFieldValueTrans}, this.CustomFieldValue_ValidateOperationCompleted, userState);
        }
        
        private void OnCustomFieldValue_ValidateOperationCompleted(object arg) {
            if ((this.CustomFieldValue_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomFieldValue_ValidateCompleted(this, new CustomFieldValue_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomFieldListItem_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldListItemTrans CustomFieldListItem_Clone(int piCustomFieldListItemID) {
            // Sends an int ID named piCustomFieldListItemID and reads back a
            // CustomFieldListItemTrans.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒵᓒᓜᓝᒲᓝᓎᓖᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomFieldListItemID});
            // The cast is the only conversion applied; the record is returned exactly as the
            // deserializer built it.
            return ((CustomFieldListItemTrans)(results[0]));
        }
        
        /// <remarks/>
        public void CustomFieldListItem_CloneAsync(int piCustomFieldListItemID) {
            this.CustomFieldListItem_CloneAsync(piCustomFieldListItemID, null);
        }
        
        /// <remarks/>
        public void CustomFieldListItem_CloneAsync(int piCustomFieldListItemID, object userState) {
            if ((this.CustomFieldListItem_CloneOperationCompleted == null)) {
                this.CustomFieldListItem_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomFieldListItem_CloneOperationCompleted);
            }
            // The list-item operation follows the same pattern, with its own callback field,
            // handler and event.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᒵᓒᓜᓝᒲᓝᓎᓖᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomFieldListItemID}, this.CustomFieldListItem_CloneOperationCompleted, userState);
        }
        
        private void OnCustomFieldListItem_CloneOperationCompleted(object arg) {
            if ((this.CustomFieldListItem_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This is the list-item counterpart of the other handlers: the four completion
                // values are forwarded unchanged, and the event fires only when a subscriber is
                // attached.
                this.CustomFieldListItem_CloneCompleted(this, new CustomFieldListItem_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
