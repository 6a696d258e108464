/*
 * Sends SOAP requests over HTTP, one remote operation per public method, each carrying a single
 * argument: a StoreCardTypeTrans, StorePaymentMethodTrans or StoreShippingOptionsTrans object, or
 * an integer ID. Each blocking method returns slot 0 of the response's values, cast to its
 * declared type. Most operations also have a pair of ...Async overloads and a private completion
 * handler. The overloads start a non-blocking call through InvokeAsync using a callback delegate
 * created on first use. That callback raises the matching ...Completed event with the results,
 * error, cancellation flag and caller state. Every method passes the value returned by aiv.a as
 * the operation name and sends the AmeriCommerceHeaderInfoValue member as a SOAP header, so
 * whatever that member holds when a call starts is what the service receives.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the base class serialize the AmeriCommerceHeaderInfoValue
        /// member into the request header of this call. The second attribute fixes the SOAPAction
        /// URI. With Literal use and Wrapped style, it also puts the argument inside one wrapper
        /// element in the given namespace, in a child element named after the parameter, so
        /// renaming poStoreCardTypeTrans changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreCardType_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StoreCardType_Save(StoreCardTypeTrans poStoreCardTypeTrans) {
            // Invoke blocks until the reply arrives and finds the SOAP-attributed method on this
            // class whose name equals its first argument, which tells it how to serialize. That
            // value must therefore name such a method. It returns the reply's values, with the
            // return value at index 0 because there are no out parameters. A SOAP fault comes out
            // of this line as a SoapException.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒬᓊᓛᓍᒽᓢᓙᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poStoreCardTypeTrans});
            // The unboxing cast relies on the matched method declaring bool, so the deserializer
            // produced a boolean for this slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event carries UserState null and handlers
        /// cannot tell overlapping calls of this operation apart by state.
        /// </summary>
        public void StoreCardType_SaveAsync(StoreCardTypeTrans poStoreCardTypeTrans) {
            this.StoreCardType_SaveAsync(poStoreCardTypeTrans, null);
        }
        
        /// <summary>
        /// Returns before the reply arrives; the outcome reaches the caller only through
        /// StoreCardType_SaveCompleted, so a handler has to be attached before this is called.
        /// </summary>
        public void StoreCardType_SaveAsync(StoreCardTypeTrans poStoreCardTypeTrans, object userState) {
            // The callback delegate is built once, on the first async call of this operation, and
            // every later call reuses it.
            if ((this.StoreCardType_SaveOperationCompleted == null)) {
                this.StoreCardType_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreCardType_SaveOperationCompleted);
            }
            // The same aiv.a literal as in the blocking method, so both forms address one
            // operation. When the call ends, successfully or not, the base class posts the
            // callback through the synchronization context captured here, so in a UI application
            // the handler runs on the calling thread.
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒬᓊᓛᓍᒽᓢᓙᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poStoreCardTypeTrans}, this.StoreCardType_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's untyped completion notice into this operation's typed event.
        /// </summary>
        private void OnStoreCardType_SaveOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without a trace.
            if ((this.StoreCardType_SaveCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call arrives with Error set instead of an exception being thrown, and
                // Cancelled is true after CancelAsync with this call's userState. A handler checks
                // both before using Results.
                this.StoreCardType_SaveCompleted(this, new StoreCardType_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and wrapping as StoreCardType_Save; only the action URI and the return type
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreCardType_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreCardTypeTrans StoreCardType_SaveAndGet(StoreCardTypeTrans poStoreCardTypeTrans) {
            // The literal here and in StoreCardType_SaveAndGetAsync must stay identical; Invoke
            // resolves it to this method's own attributes and return type.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒬᓊᓛᓍᒽᓢᓙᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poStoreCardTypeTrans});
            // The returned object is a new instance deserialized from the reply, not the
            // poStoreCardTypeTrans passed in, so later edits to the argument do not show up in it.
            return ((StoreCardTypeTrans)(results[0]));
        }
        
        public void StoreCardType_SaveAndGetAsync(StoreCardTypeTrans poStoreCardTypeTrans) {
            this.StoreCardType_SaveAndGetAsync(poStoreCardTypeTrans, null);
        }
        
        /// <summary>
        /// Follows the StoreCardType_SaveAsync pattern but has its own callback field and event, so
        /// completions of the two operations never reach each other's handlers.
        /// </summary>
        public void StoreCardType_SaveAndGetAsync(StoreCardTypeTrans poStoreCardTypeTrans, object userState) {
            if ((this.StoreCardType_SaveAndGetOperationCompleted == null)) {
                this.StoreCardType_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreCardType_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒬᓊᓛᓍᒽᓢᓙᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poStoreCardTypeTrans}, this.StoreCardType_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnStoreCardType_SaveAndGetOperationCompleted(object arg) {
            if ((this.StoreCardType_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only a call that did not fail and was not cancelled carries a usable
                // StoreCardTypeTrans in the Results passed on here.
                this.StoreCardType_SaveAndGetCompleted(this, new StoreCardType_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string instead of a flag or an object; this code gives the text no meaning, so
        /// interpreting it is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreCardType_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StoreCardType_Validate(StoreCardTypeTrans poStoreCardTypeTrans) {
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒬᓊᓛᓍᒽᓢᓙᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poStoreCardTypeTrans});
            // A string cast passes a null slot through as null rather than throwing.
            return ((string)(results[0]));
        }
        
        public void StoreCardType_ValidateAsync(StoreCardTypeTrans poStoreCardTypeTrans) {
            this.StoreCardType_ValidateAsync(poStoreCardTypeTrans, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completed event args, which is how a handler
        /// matches a reply to the call that started it.
        /// </summary>
        public void StoreCardType_ValidateAsync(StoreCardTypeTrans poStoreCardTypeTrans, object userState) {
            if ((this.StoreCardType_ValidateOperationCompleted == null)) {
                this.StoreCardType_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreCardType_ValidateOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒬᓊᓛᓍᒽᓢᓙᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poStoreCardTypeTrans}, this.StoreCardType_ValidateOperationCompleted, userState);
        }
        
        private void OnStoreCardType_ValidateOperationCompleted(object arg) {
            // The handler check runs on the posted callback, so subscribing after the call has
            // finished misses that result.
            if ((this.StoreCardType_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreCardType_ValidateCompleted(this, new StoreCardType_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only an integer, serialized as a piStorePaymentMethodID element inside the
        /// wrapper; there is no object argument to fill in.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StorePaymentMethod_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StorePaymentMethodTrans StorePaymentMethod_Clone(int piStorePaymentMethodID) {
            // An int argument is never null, so every call sends an ID element; zero or negative
            // values go out as they are, with no check on this side.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piStorePaymentMethodID});
            // The StorePaymentMethodTrans is built entirely from the reply and shares nothing with
            // any object held by the caller.
            return ((StorePaymentMethodTrans)(results[0]));
        }
        
        public void StorePaymentMethod_CloneAsync(int piStorePaymentMethodID) {
            this.StorePaymentMethod_CloneAsync(piStorePaymentMethodID, null);
        }
        
        /// <summary>
        /// Several clone calls may run at once; each has its own userState, but all share the one
        /// callback field.
        /// </summary>
        public void StorePaymentMethod_CloneAsync(int piStorePaymentMethodID, object userState) {
            if ((this.StorePaymentMethod_CloneOperationCompleted == null)) {
                this.StorePaymentMethod_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStorePaymentMethod_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piStorePaymentMethodID}, this.StorePaymentMethod_CloneOperationCompleted, userState);
        }
        
        private void OnStorePaymentMethod_CloneOperationCompleted(object arg) {
            if ((this.StorePaymentMethod_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across in the same order as
                // in every other handler in this class.
                this.StorePaymentMethod_CloneCompleted(this, new StorePaymentMethod_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same integer-ID request shape as StorePaymentMethod_Clone; only the action URI and the
        /// bool return differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StorePaymentMethod_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StorePaymentMethod_Delete(int piStorePaymentMethodID) {
            // A fault or transport error throws from here instead of returning false, so a false
            // result and an exception are separate outcomes.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piStorePaymentMethodID});
            return ((bool)(results[0]));
        }
        
        public void StorePaymentMethod_DeleteAsync(int piStorePaymentMethodID) {
            this.StorePaymentMethod_DeleteAsync(piStorePaymentMethodID, null);
        }
        
        /// <summary>
        /// Completion goes to StorePaymentMethod_DeleteCompleted; the flag is inside Results, and
        /// Error reports failures that the blocking form would throw.
        /// </summary>
        public void StorePaymentMethod_DeleteAsync(int piStorePaymentMethodID, object userState) {
            if ((this.StorePaymentMethod_DeleteOperationCompleted == null)) {
                this.StorePaymentMethod_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStorePaymentMethod_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piStorePaymentMethodID}, this.StorePaymentMethod_DeleteOperationCompleted, userState);
        }
        
        private void OnStorePaymentMethod_DeleteOperationCompleted(object arg) {
            if ((this.StorePaymentMethod_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StorePaymentMethod_DeleteCompleted(this, new StorePaymentMethod_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same piStorePaymentMethodID element as the delete and fetch operations, so one
        /// ID value can be passed unchanged to each of them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StorePaymentMethod_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StorePaymentMethod_Exists(int piStorePaymentMethodID) {
            // Blocks the calling thread for the whole round trip, up to the Timeout set on the
            // base class.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piStorePaymentMethodID});
            return ((bool)(results[0]));
        }
        
        public void StorePaymentMethod_ExistsAsync(int piStorePaymentMethodID) {
            this.StorePaymentMethod_ExistsAsync(piStorePaymentMethodID, null);
        }
        
        /// <summary>
        /// Every async overload in this class creates its delegate lazily in this same way, so none
        /// is allocated until the first async call of that operation.
        /// </summary>
        public void StorePaymentMethod_ExistsAsync(int piStorePaymentMethodID, object userState) {
            if ((this.StorePaymentMethod_ExistsOperationCompleted == null)) {
                this.StorePaymentMethod_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStorePaymentMethod_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piStorePaymentMethodID}, this.StorePaymentMethod_ExistsOperationCompleted, userState);
        }
        
        private void OnStorePaymentMethod_ExistsOperationCompleted(object arg) {
            if ((this.StorePaymentMethod_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StorePaymentMethod_ExistsCompleted(this, new StorePaymentMethod_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches by integer key and returns a deserialized StorePaymentMethodTrans.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StorePaymentMethod_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StorePaymentMethodTrans StorePaymentMethod_GetByKey(int piStorePaymentMethodID) {
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piStorePaymentMethodID});
            // The caller gets its own copy; saving it back needs a separate
            // StorePaymentMethod_Save or StorePaymentMethod_SaveAndGet call.
            return ((StorePaymentMethodTrans)(results[0]));
        }
        
        public void StorePaymentMethod_GetByKeyAsync(int piStorePaymentMethodID) {
            this.StorePaymentMethod_GetByKeyAsync(piStorePaymentMethodID, null);
        }
        
        /// <summary>
        /// Passing a null userState, as the one-argument overload does, still starts the call; only
        /// the event args' UserState is affected.
        /// </summary>
        public void StorePaymentMethod_GetByKeyAsync(int piStorePaymentMethodID, object userState) {
            if ((this.StorePaymentMethod_GetByKeyOperationCompleted == null)) {
                this.StorePaymentMethod_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStorePaymentMethod_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piStorePaymentMethodID}, this.StorePaymentMethod_GetByKeyOperationCompleted, userState);
        }
        
        private void OnStorePaymentMethod_GetByKeyOperationCompleted(object arg) {
            if ((this.StorePaymentMethod_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StorePaymentMethod_GetByKeyCompleted(this, new StorePaymentMethod_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a full StorePaymentMethodTrans, serialized by XmlSerializer into a
        /// poStorePaymentMethodTrans element, and returns the service's boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StorePaymentMethod_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StorePaymentMethod_Save(StorePaymentMethodTrans poStorePaymentMethodTrans) {
            // Only the public read/write members XmlSerializer can see on the object are sent;
            // everything else on it stays local.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎ"), new object[] {
                        poStorePaymentMethodTrans});
            return ((bool)(results[0]));
        }
        
        public void StorePaymentMethod_SaveAsync(StorePaymentMethodTrans poStorePaymentMethodTrans) {
            this.StorePaymentMethod_SaveAsync(poStorePaymentMethodTrans, null);
        }
        
        /// <summary>
        /// The argument is captured in the parameter array at this point, so the request reflects
        /// the object's state as serialization reads it.
        /// </summary>
        public void StorePaymentMethod_SaveAsync(StorePaymentMethodTrans poStorePaymentMethodTrans, object userState) {
            if ((this.StorePaymentMethod_SaveOperationCompleted == null)) {
                this.StorePaymentMethod_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStorePaymentMethod_SaveOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎ"), new object[] {
                        poStorePaymentMethodTrans}, this.StorePaymentMethod_SaveOperationCompleted, userState);
        }
        
        private void OnStorePaymentMethod_SaveOperationCompleted(object arg) {
            if ((this.StorePaymentMethod_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StorePaymentMethod_SaveCompleted(this, new StorePaymentMethod_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike StorePaymentMethod_Save, returns the object from the reply rather than a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StorePaymentMethod_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StorePaymentMethodTrans StorePaymentMethod_SaveAndGet(StorePaymentMethodTrans poStorePaymentMethodTrans) {
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poStorePaymentMethodTrans});
            // Values filled in by the service reach the caller only through this returned
            // instance; the argument object is not updated.
            return ((StorePaymentMethodTrans)(results[0]));
        }
        
        public void StorePaymentMethod_SaveAndGetAsync(StorePaymentMethodTrans poStorePaymentMethodTrans) {
            this.StorePaymentMethod_SaveAndGetAsync(poStorePaymentMethodTrans, null);
        }
        
        /// <summary>
        /// The typed result arrives in StorePaymentMethod_SaveAndGetCompleted; an unsubscribed
        /// event discards it.
        /// </summary>
        public void StorePaymentMethod_SaveAndGetAsync(StorePaymentMethodTrans poStorePaymentMethodTrans, object userState) {
            if ((this.StorePaymentMethod_SaveAndGetOperationCompleted == null)) {
                this.StorePaymentMethod_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStorePaymentMethod_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poStorePaymentMethodTrans}, this.StorePaymentMethod_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnStorePaymentMethod_SaveAndGetOperationCompleted(object arg) {
            if ((this.StorePaymentMethod_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StorePaymentMethod_SaveAndGetCompleted(this, new StorePaymentMethod_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string for a whole StorePaymentMethodTrans, mirroring StoreCardType_Validate
        /// for the other object type.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StorePaymentMethod_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StorePaymentMethod_Validate(StorePaymentMethodTrans poStorePaymentMethodTrans) {
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poStorePaymentMethodTrans});
            // As with the card-type validate, a null slot comes back as null.
            return ((string)(results[0]));
        }
        
        public void StorePaymentMethod_ValidateAsync(StorePaymentMethodTrans poStorePaymentMethodTrans) {
            this.StorePaymentMethod_ValidateAsync(poStorePaymentMethodTrans, null);
        }
        
        public void StorePaymentMethod_ValidateAsync(StorePaymentMethodTrans poStorePaymentMethodTrans, object userState) {
            if ((this.StorePaymentMethod_ValidateOperationCompleted == null)) {
                this.StorePaymentMethod_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStorePaymentMethod_ValidateOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poStorePaymentMethodTrans}, this.StorePaymentMethod_ValidateOperationCompleted, userState);
        }
        
        private void OnStorePaymentMethod_ValidateOperationCompleted(object arg) {
            if ((this.StorePaymentMethod_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the posted callback; the userState from
                // StorePaymentMethod_ValidateAsync appears as UserState.
                this.StorePaymentMethod_ValidateCompleted(this, new StorePaymentMethod_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter here is named piID, so its request element is piID, unlike the
        /// piStorePaymentMethodID element of the payment-method operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreShippingOptions_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreShippingOptionsTrans StoreShippingOptions_Clone(int piID) {
            // Invoke matches this method by the name aiv.a returns, and the piID element name
            // comes from this method's parameter.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piID});
            // The cast to StoreShippingOptionsTrans follows this method's declared return type.
            return ((StoreShippingOptionsTrans)(results[0]));
        }
        
        public void StoreShippingOptions_CloneAsync(int piID) {
            this.StoreShippingOptions_CloneAsync(piID, null);
        }
        
        /// <summary>
        /// Same lazy-callback and InvokeAsync sequence as the other async overloads, bound to the
        /// shipping-options clone callback.
        /// </summary>
        public void StoreShippingOptions_CloneAsync(int piID, object userState) {
            if ((this.StoreShippingOptions_CloneOperationCompleted == null)) {
                this.StoreShippingOptions_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreShippingOptions_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piID}, this.StoreShippingOptions_CloneOperationCompleted, userState);
        }
        
        private void OnStoreShippingOptions_CloneOperationCompleted(object arg) {
            if ((this.StoreShippingOptions_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the clone's outcome to StoreShippingOptions_CloneCompleted
                // subscribers.
                this.StoreShippingOptions_CloneCompleted(this, new StoreShippingOptions_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Integer-keyed removal returning the service's boolean; a failed call throws rather than
        /// returning false.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreShippingOptions_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StoreShippingOptions_Delete(int piID) {
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piID});
            return ((bool)(results[0]));
        }
        
        public void StoreShippingOptions_DeleteAsync(int piID) {
            this.StoreShippingOptions_DeleteAsync(piID, null);
        }
        
        /// <summary>
        /// The boolean arrives in Results on success; on failure Error holds what the blocking form
        /// would throw.
        /// </summary>
        public void StoreShippingOptions_DeleteAsync(int piID, object userState) {
            if ((this.StoreShippingOptions_DeleteOperationCompleted == null)) {
                this.StoreShippingOptions_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreShippingOptions_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piID}, this.StoreShippingOptions_DeleteOperationCompleted, userState);
        }
        
        private void OnStoreShippingOptions_DeleteOperationCompleted(object arg) {
            if ((this.StoreShippingOptions_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreShippingOptions_DeleteCompleted(this, new StoreShippingOptions_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same piID element as the other shipping-options operations, so one ID works
        /// across clone, delete, exists and fetch.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreShippingOptions_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StoreShippingOptions_Exists(int piID) {
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piID});
            // The unboxing cast relies on this method declaring bool.
            return ((bool)(results[0]));
        }
        
        public void StoreShippingOptions_ExistsAsync(int piID) {
            this.StoreShippingOptions_ExistsAsync(piID, null);
        }
        
        /// <summary>
        /// As elsewhere, a distinct userState per call lets one handler sort out several pending
        /// existence checks.
        /// </summary>
        public void StoreShippingOptions_ExistsAsync(int piID, object userState) {
            if ((this.StoreShippingOptions_ExistsOperationCompleted == null)) {
                this.StoreShippingOptions_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreShippingOptions_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piID}, this.StoreShippingOptions_ExistsOperationCompleted, userState);
        }
        
        private void OnStoreShippingOptions_ExistsOperationCompleted(object arg) {
            if ((this.StoreShippingOptions_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreShippingOptions_ExistsCompleted(this, new StoreShippingOptions_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a new StoreShippingOptionsTrans built from the reply for the given ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreShippingOptions_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreShippingOptionsTrans StoreShippingOptions_GetByKey(int piID) {
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piID});
            return ((StoreShippingOptionsTrans)(results[0]));
        }
        
        public void StoreShippingOptions_GetByKeyAsync(int piID) {
            this.StoreShippingOptions_GetByKeyAsync(piID, null);
        }
        
        /// <summary>
        /// Any result reaches the caller only through StoreShippingOptions_GetByKeyCompleted.
        /// </summary>
        public void StoreShippingOptions_GetByKeyAsync(int piID, object userState) {
            if ((this.StoreShippingOptions_GetByKeyOperationCompleted == null)) {
                this.StoreShippingOptions_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreShippingOptions_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piID}, this.StoreShippingOptions_GetByKeyOperationCompleted, userState);
        }
        
        private void OnStoreShippingOptions_GetByKeyOperationCompleted(object arg) {
            if ((this.StoreShippingOptions_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreShippingOptions_GetByKeyCompleted(this, new StoreShippingOptions_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking save of a whole StoreShippingOptionsTrans, sent inside a
        /// poStoreShippingOptionsTrans element; calling it on a UI thread freezes that thread until
        /// the reply or the timeout.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/StoreShippingOptions_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StoreShippingOptions_Save(StoreShippingOptionsTrans poStoreShippingOptionsTrans) {
            // The header member is read when this call starts, so it has to be set before the
            // call.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᒼᓑᓒᓙᓙᓒᓗᓐᒸᓙᓝᓒᓘᓗᓜᓈᒼᓊᓟᓎ"), new object[] {
                        poStoreShippingOptionsTrans});
            // Returns the service's boolean; faults surface as exceptions from Invoke, not as
            // false.
            return ((bool)(results[0]));
        }
    }
}
