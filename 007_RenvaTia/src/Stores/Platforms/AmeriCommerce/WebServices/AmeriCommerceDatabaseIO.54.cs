/*
 * Wraps remote SOAP operations on orders, extended shipping and order addresses as ordinary
 * methods of a SoapHttpClientProtocol subclass. Each operation has three entry points. A blocking
 * method calls Invoke and casts the first returned value. Two Async overloads start the same
 * request through InvokeAsync and return at once. An async call lazily creates a
 * SendOrPostCallback and caches it in a per-operation field; that callback later wraps the
 * framework's InvokeCompletedEventArgs in an operation-specific args object and raises the
 * matching Completed event. Every operation shown carries the SOAP header taken from the member
 * named in SoapHeaderAttribute, and that member is read on each call.
 */
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion callback for the Order_Validate request. The framework calls it with an
        /// InvokeCompletedEventArgs once a response, a fault or a cancellation has come in.
        /// </summary>
        private void OnOrder_ValidateOperationCompleted(object arg) {
            // With no subscriber the result is dropped, because the proxy stores nothing; a
            // handler added after completion never sees this call.
            if ((this.Order_ValidateCompleted != null)) {
                // The cast holds because InvokeAsync always hands its SendOrPostCallback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so the userState
                // given when the call started comes back here and lets one handler tell
                // overlapping calls apart.
                this.Order_ValidateCompleted(this, new Order_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute makes the serializer write the named member's value into the SOAP
        /// header of this request. The method attribute fixes the SOAPAction and uses wrapped,
        /// literal style, so the parameter becomes a child element of a wrapper named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_FillOrderItemCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_FillOrderItemCollection(OrderTrans poOrderTrans) {
            // Invoke blocks the calling thread until the reply arrives. It throws on a transport
            // error or a SOAP fault, and otherwise returns the deserialized return and out values
            // with the return value at index zero.
            object[] results = this.Invoke("Order_FillOrderItemCollection", new object[] {
                        poOrderTrans});
            // Only index zero is read because this operation has no out parameters. The OrderTrans
            // returned is built from the response; the argument is only serialized, so read the
            // filled collection from the return value, not from poOrderTrans.
            return ((OrderTrans)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so completion handlers get no state
        /// to tell this call apart from others.
        /// </summary>
        public void Order_FillOrderItemCollectionAsync(OrderTrans poOrderTrans) {
            this.Order_FillOrderItemCollectionAsync(poOrderTrans, null);
        }

        /// <summary>
        /// Returns immediately; the result arrives only through the Completed event, raised on the
        /// synchronization context that was current when this method ran.
        /// </summary>
        public void Order_FillOrderItemCollectionAsync(OrderTrans poOrderTrans, object userState) {
            // The delegate is created on the first async call and kept in the field, so later
            // calls reuse one instance instead of allocating a new one each time.
            if ((this.Order_FillOrderItemCollectionOperationCompleted == null)) {
                this.Order_FillOrderItemCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_FillOrderItemCollectionOperationCompleted);
            }
            // The operation name string must match the name of the method carrying the
            // SoapDocumentMethodAttribute, because the framework looks that method up by name to
            // build the request message.
            this.InvokeAsync("Order_FillOrderItemCollection", new object[] {
                        poOrderTrans}, this.Order_FillOrderItemCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Same completion path as the validate callback: cast the framework args, wrap them in the
        /// item-collection args type and raise the event if anyone listens.
        /// </summary>
        private void OnOrder_FillOrderItemCollectionOperationCompleted(object arg) {
            if ((this.Order_FillOrderItemCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the result as an OrderTrans; a failed request shows up as
                // Error on these args and is not thrown from this method.
                this.Order_FillOrderItemCollectionCompleted(this, new Order_FillOrderItemCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the item-collection call: one OrderTrans goes out and one OrderTrans comes
        /// back, here under a separate SOAPAction and wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_FillOrderPaymentCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_FillOrderPaymentCollection(OrderTrans poOrderTrans) {
            // A fault reported by the server surfaces here as a SoapException on the calling
            // thread, so callers of the blocking form need their own error handling.
            object[] results = this.Invoke("Order_FillOrderPaymentCollection", new object[] {
                        poOrderTrans});
            // The serializer reads the reply using this method's declared return type, so the cast
            // matches what was deserialized.
            return ((OrderTrans)(results[0]));
        }

        /// <summary>
        /// Null userState overload; it only forwards to the two-argument form.
        /// </summary>
        public void Order_FillOrderPaymentCollectionAsync(OrderTrans poOrderTrans) {
            this.Order_FillOrderPaymentCollectionAsync(poOrderTrans, null);
        }

        /// <summary>
        /// Starts the payment-collection request without blocking; the lazily cached callback below
        /// delivers the outcome.
        /// </summary>
        public void Order_FillOrderPaymentCollectionAsync(OrderTrans poOrderTrans, object userState) {
            // A null field means no async payment-collection call has run on this instance yet.
            if ((this.Order_FillOrderPaymentCollectionOperationCompleted == null)) {
                this.Order_FillOrderPaymentCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_FillOrderPaymentCollectionOperationCompleted);
            }
            // The argument array holds the single OrderTrans in the order the operation's
            // parameters are declared.
            this.InvokeAsync("Order_FillOrderPaymentCollection", new object[] {
                        poOrderTrans}, this.Order_FillOrderPaymentCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the context captured when the async call began, so a handler that updates UI
        /// state here is already on that context.
        /// </summary>
        private void OnOrder_FillOrderPaymentCollectionOperationCompleted(object arg) {
            if ((this.Order_FillOrderPaymentCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wrapping Results in the payment-collection args type gives subscribers a typed
                // OrderTrans result instead of a raw object array.
                this.Order_FillOrderPaymentCollectionCompleted(this, new Order_FillOrderPaymentCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extended shipping collection variant of the fill calls; the request and response types
        /// match the other fill operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_FillOrderExtendedShippingCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_FillOrderExtendedShippingCollection(OrderTrans poOrderTrans) {
            // Synchronous round trip, blocking until the reply is read or an exception is thrown.
            object[] results = this.Invoke("Order_FillOrderExtendedShippingCollection", new object[] {
                        poOrderTrans});
            // The returned OrderTrans, not the argument, holds whatever the reply put into the
            // extended shipping collection.
            return ((OrderTrans)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void Order_FillOrderExtendedShippingCollectionAsync(OrderTrans poOrderTrans) {
            this.Order_FillOrderExtendedShippingCollectionAsync(poOrderTrans, null);
        }

        /// <summary>
        /// Async start for the extended shipping fill. The cached callback field is separate from
        /// every other operation's, so completions are not mixed up.
        /// </summary>
        public void Order_FillOrderExtendedShippingCollectionAsync(OrderTrans poOrderTrans, object userState) {
            // Lazy creation: the first call builds the callback, and every later call reuses it.
            if ((this.Order_FillOrderExtendedShippingCollectionOperationCompleted == null)) {
                this.Order_FillOrderExtendedShippingCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_FillOrderExtendedShippingCollectionOperationCompleted);
            }
            // Queues the request on the protocol's async machinery; progress and completion come
            // back through the callback.
            this.InvokeAsync("Order_FillOrderExtendedShippingCollection", new object[] {
                        poOrderTrans}, this.Order_FillOrderExtendedShippingCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the extended shipping fill: it raises its event only when there is a
        /// subscriber.
        /// </summary>
        private void OnOrder_FillOrderExtendedShippingCollectionOperationCompleted(object arg) {
            if ((this.Order_FillOrderExtendedShippingCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The framework's Error and Cancelled flags are forwarded as they are, so a
                // handler should check them before reading the result.
                this.Order_FillOrderExtendedShippingCollectionCompleted(this, new Order_FillOrderExtendedShippingCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shipping collection fill, with the same wrapped literal binding and header as the other
        /// fill calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_FillOrderShippingCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_FillOrderShippingCollection(OrderTrans poOrderTrans) {
            // Blocks until the shipping-collection reply is deserialized.
            object[] results = this.Invoke("Order_FillOrderShippingCollection", new object[] {
                        poOrderTrans});
            // Index zero holds the return value.
            return ((OrderTrans)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void Order_FillOrderShippingCollectionAsync(OrderTrans poOrderTrans) {
            this.Order_FillOrderShippingCollectionAsync(poOrderTrans, null);
        }

        /// <summary>
        /// Non-blocking shipping-collection fill; the outcome comes only through its Completed
        /// event.
        /// </summary>
        public void Order_FillOrderShippingCollectionAsync(OrderTrans poOrderTrans, object userState) {
            // Builds the callback once per proxy instance and caches it for reuse.
            if ((this.Order_FillOrderShippingCollectionOperationCompleted == null)) {
                this.Order_FillOrderShippingCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_FillOrderShippingCollectionOperationCompleted);
            }
            // The operation name must match the blocking method's name for the message lookup to
            // succeed.
            this.InvokeAsync("Order_FillOrderShippingCollection", new object[] {
                        poOrderTrans}, this.Order_FillOrderShippingCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the framework's completion args into the shipping-collection args and raises the
        /// event.
        /// </summary>
        private void OnOrder_FillOrderShippingCollectionOperationCompleted(object arg) {
            if ((this.Order_FillOrderShippingCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is returned exactly as passed to the async call.
                this.Order_FillOrderShippingCollectionCompleted(this, new Order_FillOrderShippingCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction literal is split across two lines with +, but the compiler joins the
        /// pieces into one constant string, so the action sent is a single unbroken value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Order_FillGiftCertificateTransactionHistoryCol" +
            "lection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderTrans Order_FillGiftCertificateTransactionHistoryCollection(OrderTrans poOrderTrans) {
            // The name passed to Invoke is unsplit and must match this method's name.
            object[] results = this.Invoke("Order_FillGiftCertificateTransactionHistoryCollection", new object[] {
                        poOrderTrans});
            // Returns the OrderTrans from the reply, which carries the filled gift certificate
            // history collection.
            return ((OrderTrans)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void Order_FillGiftCertificateTransactionHistoryCollectionAsync(OrderTrans poOrderTrans) {
            this.Order_FillGiftCertificateTransactionHistoryCollectionAsync(poOrderTrans, null);
        }

        /// <summary>
        /// Async start for the gift certificate history fill.
        /// </summary>
        public void Order_FillGiftCertificateTransactionHistoryCollectionAsync(OrderTrans poOrderTrans, object userState) {
            // Cached callback, created on the first call.
            if ((this.Order_FillGiftCertificateTransactionHistoryCollectionOperationCompleted == null)) {
                this.Order_FillGiftCertificateTransactionHistoryCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrder_FillGiftCertificateTransactionHistoryCollectionOperationCompleted);
            }
            // The parameter array carries one OrderTrans, as in the blocking form.
            this.InvokeAsync("Order_FillGiftCertificateTransactionHistoryCollection", new object[] {
                        poOrderTrans}, this.Order_FillGiftCertificateTransactionHistoryCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the gift certificate history fill; with no subscriber the result is
        /// dropped.
        /// </summary>
        private void OnOrder_FillGiftCertificateTransactionHistoryCollectionOperationCompleted(object arg) {
            if ((this.Order_FillGiftCertificateTransactionHistoryCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the gift-certificate args type so handlers get a typed
                // result.
                this.Order_FillGiftCertificateTransactionHistoryCollectionCompleted(this, new Order_FillGiftCertificateTransactionHistoryCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute order differs from the other methods, but it has no effect: both attributes
        /// still apply and the header is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderExtendedShipping_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public OrderExtendedShippingTrans OrderExtendedShipping_Clone(int piOrderExtendedShippingID) {
            // Operations keyed by an ID send only an int. The value is boxed into the object array
            // and written as the wrapper's child element.
            object[] results = this.Invoke("OrderExtendedShipping_Clone", new object[] {
                        piOrderExtendedShippingID});
            // The reply is read as an OrderExtendedShippingTrans, a separate object from any
            // record the ID refers to.
            return ((OrderExtendedShippingTrans)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void OrderExtendedShipping_CloneAsync(int piOrderExtendedShippingID) {
            this.OrderExtendedShipping_CloneAsync(piOrderExtendedShippingID, null);
        }
        
        /// <summary>
        /// Async clone by ID; the result arrives as an OrderExtendedShippingTrans through the
        /// Completed event.
        /// </summary>
        public void OrderExtendedShipping_CloneAsync(int piOrderExtendedShippingID, object userState) {
            if ((this.OrderExtendedShipping_CloneOperationCompleted == null)) {
                this.OrderExtendedShipping_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderExtendedShipping_CloneOperationCompleted);
            }
            this.InvokeAsync("OrderExtendedShipping_Clone", new object[] {
                        piOrderExtendedShippingID}, this.OrderExtendedShipping_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for clone; it forwards all four framework values into the clone
        /// args.
        /// </summary>
        private void OnOrderExtendedShipping_CloneOperationCompleted(object arg) {
            if ((this.OrderExtendedShipping_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderExtendedShipping_CloneCompleted(this, new OrderExtendedShipping_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderExtendedShipping_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderExtendedShipping_Delete(int piOrderExtendedShippingID) {
            // Delete answers with a bool instead of an object, so the reply carries only a success
            // flag.
            object[] results = this.Invoke("OrderExtendedShipping_Delete", new object[] {
                        piOrderExtendedShippingID});
            // The boxed bool at index zero is unboxed by this cast.
            return ((bool)(results[0]));
        }
        
        public void OrderExtendedShipping_DeleteAsync(int piOrderExtendedShippingID) {
            this.OrderExtendedShipping_DeleteAsync(piOrderExtendedShippingID, null);
        }
        
        /// <summary>
        /// Async delete; the caller learns the outcome only from the Completed event args.
        /// </summary>
        public void OrderExtendedShipping_DeleteAsync(int piOrderExtendedShippingID, object userState) {
            if ((this.OrderExtendedShipping_DeleteOperationCompleted == null)) {
                this.OrderExtendedShipping_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderExtendedShipping_DeleteOperationCompleted);
            }
            this.InvokeAsync("OrderExtendedShipping_Delete", new object[] {
                        piOrderExtendedShippingID}, this.OrderExtendedShipping_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for delete. Check Error and Cancelled before trusting the bool result.
        /// </summary>
        private void OnOrderExtendedShipping_DeleteOperationCompleted(object arg) {
            if ((this.OrderExtendedShipping_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderExtendedShipping_DeleteCompleted(this, new OrderExtendedShipping_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderExtendedShipping_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderExtendedShipping_Exists(int piOrderExtendedShippingID) {
            // Exists also returns a bool, which lets a caller check an ID without pulling back the
            // whole record.
            object[] results = this.Invoke("OrderExtendedShipping_Exists", new object[] {
                        piOrderExtendedShippingID});
            // Unboxes the bool from the reply.
            return ((bool)(results[0]));
        }
        
        public void OrderExtendedShipping_ExistsAsync(int piOrderExtendedShippingID) {
            this.OrderExtendedShipping_ExistsAsync(piOrderExtendedShippingID, null);
        }
        
        /// <summary>
        /// Non-blocking existence check, using its own cached callback.
        /// </summary>
        public void OrderExtendedShipping_ExistsAsync(int piOrderExtendedShippingID, object userState) {
            if ((this.OrderExtendedShipping_ExistsOperationCompleted == null)) {
                this.OrderExtendedShipping_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderExtendedShipping_ExistsOperationCompleted);
            }
            this.InvokeAsync("OrderExtendedShipping_Exists", new object[] {
                        piOrderExtendedShippingID}, this.OrderExtendedShipping_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the existence check.
        /// </summary>
        private void OnOrderExtendedShipping_ExistsOperationCompleted(object arg) {
            if ((this.OrderExtendedShipping_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderExtendedShipping_ExistsCompleted(this, new OrderExtendedShipping_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderExtendedShipping_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderExtendedShippingTrans OrderExtendedShipping_GetByKey(int piOrderExtendedShippingID) {
            // Fetch by key: the int ID goes out and a full OrderExtendedShippingTrans comes back.
            object[] results = this.Invoke("OrderExtendedShipping_GetByKey", new object[] {
                        piOrderExtendedShippingID});
            // Returns the record read from the reply.
            return ((OrderExtendedShippingTrans)(results[0]));
        }
        
        public void OrderExtendedShipping_GetByKeyAsync(int piOrderExtendedShippingID) {
            this.OrderExtendedShipping_GetByKeyAsync(piOrderExtendedShippingID, null);
        }
        
        /// <summary>
        /// Async fetch by key.
        /// </summary>
        public void OrderExtendedShipping_GetByKeyAsync(int piOrderExtendedShippingID, object userState) {
            if ((this.OrderExtendedShipping_GetByKeyOperationCompleted == null)) {
                this.OrderExtendedShipping_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderExtendedShipping_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("OrderExtendedShipping_GetByKey", new object[] {
                        piOrderExtendedShippingID}, this.OrderExtendedShipping_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the fetch by key.
        /// </summary>
        private void OnOrderExtendedShipping_GetByKeyOperationCompleted(object arg) {
            if ((this.OrderExtendedShipping_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderExtendedShipping_GetByKeyCompleted(this, new OrderExtendedShipping_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderExtendedShipping_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OrderExtendedShipping_Save(OrderExtendedShippingTrans poOrderExtendedShippingTrans) {
            // Save returns only a bool. A caller that needs the saved state must follow it with a
            // GetByKey call, a second round trip.
            object[] results = this.Invoke("OrderExtendedShipping_Save", new object[] {
                        poOrderExtendedShippingTrans});
            // Unboxes the success flag.
            return ((bool)(results[0]));
        }
        
        public void OrderExtendedShipping_SaveAsync(OrderExtendedShippingTrans poOrderExtendedShippingTrans) {
            this.OrderExtendedShipping_SaveAsync(poOrderExtendedShippingTrans, null);
        }
        
        /// <summary>
        /// Async save with a lazily cached callback.
        /// </summary>
        public void OrderExtendedShipping_SaveAsync(OrderExtendedShippingTrans poOrderExtendedShippingTrans, object userState) {
            if ((this.OrderExtendedShipping_SaveOperationCompleted == null)) {
                this.OrderExtendedShipping_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderExtendedShipping_SaveOperationCompleted);
            }
            this.InvokeAsync("OrderExtendedShipping_Save", new object[] {
                        poOrderExtendedShippingTrans}, this.OrderExtendedShipping_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for save.
        /// </summary>
        private void OnOrderExtendedShipping_SaveOperationCompleted(object arg) {
            if ((this.OrderExtendedShipping_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderExtendedShipping_SaveCompleted(this, new OrderExtendedShipping_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderExtendedShipping_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public OrderExtendedShippingTrans OrderExtendedShipping_SaveAndGet(OrderExtendedShippingTrans poOrderExtendedShippingTrans) {
            // SaveAndGet returns an OrderExtendedShippingTrans where Save returns a bool, so one
            // request both sends the record and brings back a record.
            object[] results = this.Invoke("OrderExtendedShipping_SaveAndGet", new object[] {
                        poOrderExtendedShippingTrans});
            // The returned object, not the argument, reflects the reply.
            return ((OrderExtendedShippingTrans)(results[0]));
        }
        
        public void OrderExtendedShipping_SaveAndGetAsync(OrderExtendedShippingTrans poOrderExtendedShippingTrans) {
            this.OrderExtendedShipping_SaveAndGetAsync(poOrderExtendedShippingTrans, null);
        }
        
        /// <summary>
        /// Async form of SaveAndGet.
        /// </summary>
        public void OrderExtendedShipping_SaveAndGetAsync(OrderExtendedShippingTrans poOrderExtendedShippingTrans, object userState) {
            if ((this.OrderExtendedShipping_SaveAndGetOperationCompleted == null)) {
                this.OrderExtendedShipping_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderExtendedShipping_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("OrderExtendedShipping_SaveAndGet", new object[] {
                        poOrderExtendedShippingTrans}, this.OrderExtendedShipping_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for SaveAndGet.
        /// </summary>
        private void OnOrderExtendedShipping_SaveAndGetOperationCompleted(object arg) {
            if ((this.OrderExtendedShipping_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderExtendedShipping_SaveAndGetCompleted(this, new OrderExtendedShipping_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderExtendedShipping_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string OrderExtendedShipping_Validate(OrderExtendedShippingTrans poOrderExtendedShippingTrans) {
            // Validate returns a string instead of a bool, so the reply carries text; the code
            // here does not interpret it.
            object[] results = this.Invoke("OrderExtendedShipping_Validate", new object[] {
                        poOrderExtendedShippingTrans});
            // Casts index zero to string.
            return ((string)(results[0]));
        }
        
        public void OrderExtendedShipping_ValidateAsync(OrderExtendedShippingTrans poOrderExtendedShippingTrans) {
            this.OrderExtendedShipping_ValidateAsync(poOrderExtendedShippingTrans, null);
        }
        
        /// <summary>
        /// Async validation.
        /// </summary>
        public void OrderExtendedShipping_ValidateAsync(OrderExtendedShippingTrans poOrderExtendedShippingTrans, object userState) {
            if ((this.OrderExtendedShipping_ValidateOperationCompleted == null)) {
                this.OrderExtendedShipping_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderExtendedShipping_ValidateOperationCompleted);
            }
            this.InvokeAsync("OrderExtendedShipping_Validate", new object[] {
                        poOrderExtendedShippingTrans}, this.OrderExtendedShipping_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for validation; the string result is read from the validate args.
        /// </summary>
        private void OnOrderExtendedShipping_ValidateOperationCompleted(object arg) {
            if ((this.OrderExtendedShipping_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrderExtendedShipping_ValidateCompleted(this, new OrderExtendedShipping_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/OrderAddress_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrderAddressTrans OrderAddress_Clone(int piorderAddressID) {
            // In wrapped literal style the parameter name becomes the request element name, so
            // renaming piorderAddressID, with its lowercase o, would change the XML sent.
            object[] results = this.Invoke("OrderAddress_Clone", new object[] {
                        piorderAddressID});
            // Returns the OrderAddressTrans built from the reply.
            return ((OrderAddressTrans)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void OrderAddress_CloneAsync(int piorderAddressID) {
            this.OrderAddress_CloneAsync(piorderAddressID, null);
        }
        
        /// <summary>
        /// Async clone of an order address.
        /// </summary>
        public void OrderAddress_CloneAsync(int piorderAddressID, object userState) {
            // Builds and caches the callback on first use.
            if ((this.OrderAddress_CloneOperationCompleted == null)) {
                this.OrderAddress_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrderAddress_CloneOperationCompleted);
            }
            // Operation name and argument match the blocking clone call.
            this.InvokeAsync("OrderAddress_Clone", new object[] {
                        piorderAddressID}, this.OrderAddress_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the address clone; it raises its event only when there is a subscriber.
        /// </summary>
        private void OnOrderAddress_CloneOperationCompleted(object arg) {
            if ((this.OrderAddress_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the address clone args type, forwarding Error, Cancelled
                // and UserState unchanged.
                this.OrderAddress_CloneCompleted(this, new OrderAddress_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
