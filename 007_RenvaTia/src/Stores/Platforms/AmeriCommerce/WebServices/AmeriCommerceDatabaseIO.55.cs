/*
 * Client-side calls that send single-record requests for order shipping order items, customer
 * types and custom fields to a SOAP web service and return the deserialized replies. Each
 * operation has three parts: a blocking method that calls Invoke and casts slot 0 of the result
 * array, two async overloads that start InvokeAsync with a cached callback, and a private handler
 * that turns the completed call into a typed event. The sync and async forms of an operation pass
 * the same string through aiv.a as Invoke's first argument. The header member named in each
 * SoapHeader attribute is read from this proxy when each request is built, so changing it affects
 * the calls made after the change.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// SoapHeader makes the request carry the value of the member named
        /// AmeriCommerceHeaderInfoValue as a SOAP header. SoapDocumentMethod fixes the SOAPAction
        /// and the request and response namespaces. Literal plus Wrapped means the int argument
        /// travels as one child element inside a single element named for the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderShippingOrderItems_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderShippingOrderItemsTrans OrderShippingOrderItems_Clone(int piOrderShippingOrderItemsID) {
            // Invoke treats its first argument as the name of the proxy method whose attributes
            // describe the call. It serializes the argument array in order, posts the request and
            // blocks until the reply arrives. A SOAP fault surfaces as a thrown SoapException, not
            // as a result.
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piOrderShippingOrderItemsID});
            // Invoke returns the return value first, followed by any out parameters; with none
            // here the array has exactly one element. For Clone(7), 7 is sent and slot 0 holds the
            // deserialized OrderShippingOrderItemsTrans, or null if the reply had no value, which
            // this reference cast passes through.
            return ((OrderShippingOrderItemsTrans)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState, so the completion event reports UserState as null and
        /// calls started this way cannot be told apart by that value.
        /// </summary>
        public void OrderShippingOrderItems_CloneAsync(int piOrderShippingOrderItemsID) {
            this.OrderShippingOrderItems_CloneAsync(piOrderShippingOrderItemsID, null);
        }
        
        public void OrderShippingOrderItems_CloneAsync(int piOrderShippingOrderItemsID, object userState) {
            // The SendOrPostCallback is built on the first async call and kept in the field, so
            // later calls of this operation reuse one delegate instead of allocating a new one.
            if ((this.OrderShippingOrderItems_CloneOperationCompleted == null)) {
                this.OrderShippingOrderItems_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderShippingOrderItems_CloneOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. The callback is
            // posted through the synchronization context captured when the call starts, so a call
            // started on a UI thread completes on that thread. userState comes back in the event
            // args and is the value CancelAsync(userState) uses to cancel this call.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piOrderShippingOrderItemsID}, this.OrderShippingOrderItems_CloneOperationCompleted, userState);
        }
        
        private void OnOrderShippingOrderItems_CloneOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any Error from a failed
            // request. A caller that needs the result or the failure must have subscribed by the
            // time the reply arrives.
            if ((this.OrderShippingOrderItems_CloneCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // matches. Its Results array has the same layout as the array the blocking Invoke
                // returns.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on unchanged with Error, Cancelled and
                // UserState, and this proxy instance is the sender.
                this.OrderShippingOrderItems_CloneCompleted(this, new OrderShippingOrderItems_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations; only the SOAPAction and operation element differ,
        /// which is what routes this request to a delete on the service side.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderShippingOrderItems_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderShippingOrderItems_Delete(int piOrderShippingOrderItemsID) {
            // Delete(12) sends one wrapped int element holding 12. The reply carries one boolean,
            // which becomes the single element of results.
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piOrderShippingOrderItemsID});
            // Unboxing needs results[0] to be a boxed bool. A null in that slot makes this cast
            // throw NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        public void OrderShippingOrderItems_DeleteAsync(int piOrderShippingOrderItemsID) {
            // Same as the two-argument overload with a null userState, so handlers receive a null
            // UserState for this call.
            this.OrderShippingOrderItems_DeleteAsync(piOrderShippingOrderItemsID, null);
        }
        
        public void OrderShippingOrderItems_DeleteAsync(int piOrderShippingOrderItemsID, object userState) {
            // Lazily creates the delete callback once; the handler it wraps is the only place the
            // delete completion event is raised.
            if ((this.OrderShippingOrderItems_DeleteOperationCompleted == null)) {
                this.OrderShippingOrderItems_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderShippingOrderItems_DeleteOperationCompleted);
            }
            // Starts the same SOAP operation as the blocking Delete but returns immediately. The
            // bool outcome reaches callers only through the completion event's args.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piOrderShippingOrderItemsID}, this.OrderShippingOrderItems_DeleteOperationCompleted, userState);
        }
        
        private void OnOrderShippingOrderItems_DeleteOperationCompleted(object arg) {
            // Without a handler attached, the delete result and any exception from it are dropped
            // silently.
            if ((this.OrderShippingOrderItems_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean is still boxed inside invokeArgs.Results at this point; the event
                // args type receives the whole array.
                this.OrderShippingOrderItems_DeleteCompleted(this, new OrderShippingOrderItems_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderShippingOrderItems_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderShippingOrderItems_Exists(int piOrderShippingOrderItemsID) {
            // Exists(3) sends the int 3 and blocks until the service replies with a single boolean
            // in a one-element array.
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piOrderShippingOrderItemsID});
            // As with Delete, the cast unboxes slot 0 directly, so the reply must contain a
            // boolean value for this to return.
            return ((bool)(results[0]));
        }
        
        public void OrderShippingOrderItems_ExistsAsync(int piOrderShippingOrderItemsID) {
            this.OrderShippingOrderItems_ExistsAsync(piOrderShippingOrderItemsID, null);
        }
        
        public void OrderShippingOrderItems_ExistsAsync(int piOrderShippingOrderItemsID, object userState) {
            // Reusing the cached delegate keeps every Exists completion routed through one
            // handler, whichever overload started it.
            if ((this.OrderShippingOrderItems_ExistsOperationCompleted == null)) {
                this.OrderShippingOrderItems_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderShippingOrderItems_ExistsOperationCompleted);
            }
            // Returns before any network traffic finishes. If the request fails, the exception is
            // reported in the event's Error instead of being thrown here.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piOrderShippingOrderItemsID}, this.OrderShippingOrderItems_ExistsOperationCompleted, userState);
        }
        
        private void OnOrderShippingOrderItems_ExistsOperationCompleted(object arg) {
            // Completion is reported only through the event; no return value or exception reaches
            // the original caller of ExistsAsync.
            if ((this.OrderShippingOrderItems_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderShippingOrderItems_ExistsCompleted(this, new OrderShippingOrderItems_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderShippingOrderItems_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderShippingOrderItemsTrans OrderShippingOrderItems_GetByKey(int piOrderShippingOrderItemsID) {
            // GetByKey(20) sends the key 20 and waits for the reply. The response body is
            // deserialized by XmlSerializer into a new OrderShippingOrderItemsTrans.
            object[] results = this.Invoke(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piOrderShippingOrderItemsID});
            // The returned object is a fresh instance built from the response XML; a reply without
            // a value yields null here, not an exception.
            return ((OrderShippingOrderItemsTrans)(results[0]));
        }
        
        public void OrderShippingOrderItems_GetByKeyAsync(int piOrderShippingOrderItemsID) {
            this.OrderShippingOrderItems_GetByKeyAsync(piOrderShippingOrderItemsID, null);
        }
        
        public void OrderShippingOrderItems_GetByKeyAsync(int piOrderShippingOrderItemsID, object userState) {
            // Callback creation happens once per proxy instance; later GetByKeyAsync calls skip
            // this branch.
            if ((this.OrderShippingOrderItems_GetByKeyOperationCompleted == null)) {
                this.OrderShippingOrderItems_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderShippingOrderItems_GetByKeyOperationCompleted);
            }
            // The argument array has the same single int the blocking GetByKey sends, so both
            // forms produce the same request.
            this.InvokeAsync(aiv.a("ᒸᓛᓍᓎᓛᒼᓑᓒᓙᓙᓒᓗᓐᒸᓛᓍᓎᓛᒲᓝᓎᓖᓜᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piOrderShippingOrderItemsID}, this.OrderShippingOrderItems_GetByKeyOperationCompleted, userState);
        }
        
        private void OnOrderShippingOrderItems_GetByKeyOperationCompleted(object arg) {
            // The delegate is tested for null before the cast, so the cast and event args
            // allocation happen only when someone listens.
            if ((this.OrderShippingOrderItems_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderShippingOrderItems_GetByKeyCompleted(this, new OrderShippingOrderItems_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// From here the operations target customer types. The binding matches the earlier block;
        /// only the SOAPAction and the returned type change.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTypeTrans CustomerType_Clone(int picustomerTypeID) {
            // The parameter keeps its name picustomerTypeID. With Literal, Wrapped binding the
            // serialized element is named after the parameter unless an XmlElement attribute
            // overrides it, so renaming the parameter changes the request XML.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        picustomerTypeID});
            // Clone(4) returns the CustomerTypeTrans deserialized from slot 0, or null if the
            // service returned no element.
            return ((CustomerTypeTrans)(results[0]));
        }
        
        public void CustomerType_CloneAsync(int picustomerTypeID) {
            this.CustomerType_CloneAsync(picustomerTypeID, null);
        }
        
        public void CustomerType_CloneAsync(int picustomerTypeID, object userState) {
            // First async Clone call for customer types stores the callback; the field then stays
            // set for the life of this proxy.
            if ((this.CustomerType_CloneOperationCompleted == null)) {
                this.CustomerType_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_CloneOperationCompleted);
            }
            // Queues the request with the caller's userState, which is handed back unchanged in
            // the completion args.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        picustomerTypeID}, this.CustomerType_CloneOperationCompleted, userState);
        }
        
        private void OnCustomerType_CloneOperationCompleted(object arg) {
            // The event is read once for the null test and again for the call, so it is raised
            // only when a handler was attached at the moment of the test.
            if ((this.CustomerType_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_CloneCompleted(this, new CustomerType_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerType_Delete(int picustomerTypeID) {
            // Sends picustomerTypeID and blocks for a boolean reply; a SOAP fault is thrown from
            // here instead of returning false.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        picustomerTypeID});
            // Unboxing a null slot throws here, so only a reply that carries a boolean produces a
            // return value.
            return ((bool)(results[0]));
        }
        
        public void CustomerType_DeleteAsync(int picustomerTypeID) {
            this.CustomerType_DeleteAsync(picustomerTypeID, null);
        }
        
        public void CustomerType_DeleteAsync(int picustomerTypeID, object userState) {
            if ((this.CustomerType_DeleteOperationCompleted == null)) {
                this.CustomerType_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_DeleteOperationCompleted);
            }
            // Same request as the blocking delete, but the result arrives later through the delete
            // completion event.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        picustomerTypeID}, this.CustomerType_DeleteOperationCompleted, userState);
        }
        
        private void OnCustomerType_DeleteOperationCompleted(object arg) {
            // No subscriber means the delete outcome for customer types is lost, including errors.
            if ((this.CustomerType_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_DeleteCompleted(this, new CustomerType_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerType_Exists(int picustomerTypeID) {
            // Exists(9) builds one wrapped element holding 9; the reply's single boolean is slot 0
            // of results.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        picustomerTypeID});
            return ((bool)(results[0]));
        }
        
        public void CustomerType_ExistsAsync(int picustomerTypeID) {
            this.CustomerType_ExistsAsync(picustomerTypeID, null);
        }
        
        public void CustomerType_ExistsAsync(int picustomerTypeID, object userState) {
            // The callback field is checked and filled before InvokeAsync, so the callback is
            // never null when the request is queued.
            if ((this.CustomerType_ExistsOperationCompleted == null)) {
                this.CustomerType_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        picustomerTypeID}, this.CustomerType_ExistsOperationCompleted, userState);
        }
        
        private void OnCustomerType_ExistsOperationCompleted(object arg) {
            if ((this.CustomerType_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_ExistsCompleted(this, new CustomerType_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTypeTrans CustomerType_GetByKey(int picustomerTypeID) {
            // Returns the customer type for the given key as a new object deserialized from the
            // response.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        picustomerTypeID});
            // A reference-type cast, so a missing value comes back as null and the caller must
            // check for it.
            return ((CustomerTypeTrans)(results[0]));
        }
        
        public void CustomerType_GetByKeyAsync(int picustomerTypeID) {
            this.CustomerType_GetByKeyAsync(picustomerTypeID, null);
        }
        
        public void CustomerType_GetByKeyAsync(int picustomerTypeID, object userState) {
            // Caches the GetByKey callback on first use; later calls reuse it.
            if ((this.CustomerType_GetByKeyOperationCompleted == null)) {
                this.CustomerType_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        picustomerTypeID}, this.CustomerType_GetByKeyOperationCompleted, userState);
        }
        
        private void OnCustomerType_GetByKeyOperationCompleted(object arg) {
            // Completion results flow from InvokeAsync through this handler to the typed event,
            // and nowhere else.
            if ((this.CustomerType_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_GetByKeyCompleted(this, new CustomerType_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the argument is a whole CustomerTypeTrans object. XmlSerializer writes its public
        /// read/write members as the single wrapped parameter element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomerType_Save(CustomerTypeTrans poCustomerTypeTrans) {
            // Only the state serialized from poCustomerTypeTrans reaches the service; members the
            // serializer skips are not sent.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomerTypeTrans});
            // Save reports only a boolean, and the argument object is not updated from the reply.
            // Use SaveAndGet to receive the service's copy.
            return ((bool)(results[0]));
        }
        
        public void CustomerType_SaveAsync(CustomerTypeTrans poCustomerTypeTrans) {
            this.CustomerType_SaveAsync(poCustomerTypeTrans, null);
        }
        
        public void CustomerType_SaveAsync(CustomerTypeTrans poCustomerTypeTrans, object userState) {
            // The Save callback is created once and shared by both SaveAsync overloads.
            if ((this.CustomerType_SaveOperationCompleted == null)) {
                this.CustomerType_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_SaveOperationCompleted);
            }
            // The object is serialized when the request is built, so later changes to
            // poCustomerTypeTrans may or may not be sent depending on timing. Leave it unchanged
            // until completion.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomerTypeTrans}, this.CustomerType_SaveOperationCompleted, userState);
        }
        
        private void OnCustomerType_SaveOperationCompleted(object arg) {
            if ((this.CustomerType_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_SaveCompleted(this, new CustomerType_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTypeTrans CustomerType_SaveAndGet(CustomerTypeTrans poCustomerTypeTrans) {
            // Sends the same object as Save but expects a CustomerTypeTrans back instead of a
            // boolean.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomerTypeTrans});
            // The result is a separate instance deserialized from the response.
            // poCustomerTypeTrans keeps its old values, so callers should use the returned object
            // after saving.
            return ((CustomerTypeTrans)(results[0]));
        }
        
        public void CustomerType_SaveAndGetAsync(CustomerTypeTrans poCustomerTypeTrans) {
            this.CustomerType_SaveAndGetAsync(poCustomerTypeTrans, null);
        }
        
        public void CustomerType_SaveAndGetAsync(CustomerTypeTrans poCustomerTypeTrans, object userState) {
            // First SaveAndGetAsync call builds and stores its callback; the field is then reused.
            if ((this.CustomerType_SaveAndGetOperationCompleted == null)) {
                this.CustomerType_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomerTypeTrans}, this.CustomerType_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnCustomerType_SaveAndGetOperationCompleted(object arg) {
            // The saved object reaches async callers only through this event's args.
            if ((this.CustomerType_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_SaveAndGetCompleted(this, new CustomerType_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerType_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomerType_Validate(CustomerTypeTrans poCustomerTypeTrans) {
            // Serializes the object exactly as Save does but asks for a string reply instead.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomerTypeTrans});
            // A string cast passes null through, so a reply without a value yields null rather
            // than an exception. What the text means is decided by the service.
            return ((string)(results[0]));
        }
        
        public void CustomerType_ValidateAsync(CustomerTypeTrans poCustomerTypeTrans) {
            this.CustomerType_ValidateAsync(poCustomerTypeTrans, null);
        }
        
        public void CustomerType_ValidateAsync(CustomerTypeTrans poCustomerTypeTrans, object userState) {
            // The Validate callback is created lazily and then shared by both async overloads.
            if ((this.CustomerType_ValidateOperationCompleted == null)) {
                this.CustomerType_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerType_ValidateOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒽᓢᓙᓎᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomerTypeTrans}, this.CustomerType_ValidateOperationCompleted, userState);
        }
        
        private void OnCustomerType_ValidateOperationCompleted(object arg) {
            // Without a subscriber the validation text is discarded along with any error.
            if ((this.CustomerType_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomerType_ValidateCompleted(this, new CustomerType_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// From here the operations target custom fields, keyed by piCustomFieldID, with the same
        /// binding settings as before.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldTrans CustomField_Clone(int piCustomFieldID) {
            // Clone(15) sends the int 15 and blocks until a CustomFieldTrans, or a fault, comes
            // back.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomFieldID});
            // Slot 0 is the only element because the operation has no out parameters; null passes
            // through the cast.
            return ((CustomFieldTrans)(results[0]));
        }
        
        public void CustomField_CloneAsync(int piCustomFieldID) {
            this.CustomField_CloneAsync(piCustomFieldID, null);
        }
        
        public void CustomField_CloneAsync(int piCustomFieldID, object userState) {
            // Reuses one SendOrPostCallback for every asynchronous clone of a custom field.
            if ((this.CustomField_CloneOperationCompleted == null)) {
                this.CustomField_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomFieldID}, this.CustomField_CloneOperationCompleted, userState);
        }
        
        private void OnCustomField_CloneOperationCompleted(object arg) {
            // A missing handler drops the cloned record and any error without notice.
            if ((this.CustomField_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_CloneCompleted(this, new CustomField_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomField_Delete(int piCustomFieldID) {
            // The int key is the only argument; the reply's boolean becomes slot 0.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piCustomFieldID});
            // Unboxing demands a boxed bool in slot 0; a null value there throws instead of
            // returning false.
            return ((bool)(results[0]));
        }
        
        public void CustomField_DeleteAsync(int piCustomFieldID) {
            this.CustomField_DeleteAsync(piCustomFieldID, null);
        }
        
        public void CustomField_DeleteAsync(int piCustomFieldID, object userState) {
            // Callback field filled on first use so InvokeAsync always receives a non-null
            // completion delegate.
            if ((this.CustomField_DeleteOperationCompleted == null)) {
                this.CustomField_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piCustomFieldID}, this.CustomField_DeleteOperationCompleted, userState);
        }
        
        private void OnCustomField_DeleteOperationCompleted(object arg) {
            // The delete result for custom fields is visible only through this event.
            if ((this.CustomField_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_DeleteCompleted(this, new CustomField_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CustomField_Exists(int piCustomFieldID) {
            // Exists(2) sends 2 and returns the service's boolean answer for that key.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piCustomFieldID});
            return ((bool)(results[0]));
        }
        
        public void CustomField_ExistsAsync(int piCustomFieldID) {
            this.CustomField_ExistsAsync(piCustomFieldID, null);
        }
        
        public void CustomField_ExistsAsync(int piCustomFieldID, object userState) {
            // One cached delegate serves all ExistsAsync calls for custom fields.
            if ((this.CustomField_ExistsOperationCompleted == null)) {
                this.CustomField_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piCustomFieldID}, this.CustomField_ExistsOperationCompleted, userState);
        }
        
        private void OnCustomField_ExistsOperationCompleted(object arg) {
            // No subscriber means the boolean and any error are lost.
            if ((this.CustomField_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_ExistsCompleted(this, new CustomField_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue"), System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomField_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomFieldTrans CustomField_GetByKey(int piCustomFieldID) {
            // Returns a newly deserialized CustomFieldTrans for the key, or null if the reply
            // carried none.
            object[] results = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piCustomFieldID});
            return ((CustomFieldTrans)(results[0]));
        }
        
        public void CustomField_GetByKeyAsync(int piCustomFieldID) {
            this.CustomField_GetByKeyAsync(piCustomFieldID, null);
        }
        
        public void CustomField_GetByKeyAsync(int piCustomFieldID, object userState) {
            // The GetByKey callback is stored on first use and shared by both overloads.
            if ((this.CustomField_GetByKeyOperationCompleted == null)) {
                this.CustomField_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomField_GetByKeyOperationCompleted);
            }
            // Returns immediately; the record arrives in the completion event's Results with the
            // same layout as the blocking call.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piCustomFieldID}, this.CustomField_GetByKeyOperationCompleted, userState);
        }
        
        private void OnCustomField_GetByKeyOperationCompleted(object arg) {
            // Only attached handlers see the fetched custom field; without one the result is
            // dropped.
            if ((this.CustomField_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CustomField_GetByKeyCompleted(this, new CustomField_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
