/*
 * Forms part of a SOAP client proxy for eBay Trading API calls, with HTTP transport and XML
 * serialization inherited from SoapHttpClientProtocol. Each operation has a blocking method that
 * calls Invoke and casts the first result, two Async overloads that send the same request through
 * InvokeAsync, and a private completion method that wraps the base class's
 * InvokeCompletedEventArgs in an operation-specific args object and raises a delegate field. Each
 * async path reuses a SendOrPostCallback field that is created on first use. Two events guard
 * their backing fields with a compare-and-swap loop instead of a lock.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    public partial class eBayAPIInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Handlers are stored in ifq. Both accessors build a new delegate and publish it
        /// atomically, so two threads subscribing at once cannot overwrite each other's additions.
        /// </summary>
        public event VerifyAddSecondChanceItemCompletedEventHandler VerifyAddSecondChanceItemCompleted {
            add {
                // Snapshot of the current invocation list. Delegates are immutable, so combining
                // below never changes what other threads already hold.
                VerifyAddSecondChanceItemCompletedEventHandler current = this.ifq;
                VerifyAddSecondChanceItemCompletedEventHandler previous;
                // Retries until the exchange succeeds. The loop test casts both sides to object so
                // it compares references; the delegate == operator compares invocation lists and
                // could treat a rebuilt but equal-looking list as unchanged.
                do {
                    previous = current;
                    // Delegate.Combine returns value itself when previous is null, and previous
                    // unchanged when value is null, so the first subscription and a null handler
                    // need no special case.
                    VerifyAddSecondChanceItemCompletedEventHandler combined = (VerifyAddSecondChanceItemCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores combined only if ifq still equals previous, and
                    // returns whatever ifq held. Example: this thread reads null, then another
                    // thread stores h2 first. The exchange fails and returns h2, and the loop
                    // reruns with previous = h2 and stores h2 followed by value.
                    current = System.Threading.Interlocked.CompareExchange<VerifyAddSecondChanceItemCompletedEventHandler>(ref this.ifq, combined, previous);
                } while (
                (object)(current) != (object)(previous));
            }
            // Uses the same snapshot-and-swap pattern as add, so a removal that races with an add
            // does not drop the other thread's change.
            remove {
                VerifyAddSecondChanceItemCompletedEventHandler current = this.ifq;
                VerifyAddSecondChanceItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove takes out the last occurrence of value's invocation list. If
                    // value is not subscribed, the result is previous itself. Removing the only
                    // handler yields null.
                    VerifyAddSecondChanceItemCompletedEventHandler remaining = (VerifyAddSecondChanceItemCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A failed exchange means ifq changed after the snapshot, so the loop repeats
                    // the removal against the newer list.
                    current = System.Threading.Interlocked.CompareExchange<VerifyAddSecondChanceItemCompletedEventHandler>(ref this.ifq, remaining, previous);
                } while (
                (object)(current) != (object)(previous));
            }
        }
        
        /// <summary>
        /// Uses the same lock-free accessors as the event above, backed by ifr instead. No helper
        /// is shared, so a change to one pair of accessors has to be copied to the other by hand.
        /// </summary>
        public event VerifyRelistItemCompletedEventHandler VerifyRelistItemCompleted {
            add {
                VerifyRelistItemCompletedEventHandler current = this.ifr;
                VerifyRelistItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combining a null previous with value yields value, so the first handler
                    // becomes the whole list.
                    VerifyRelistItemCompletedEventHandler combined = (VerifyRelistItemCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<VerifyRelistItemCompletedEventHandler>(ref this.ifr, combined, previous);
                } while (
                (object)(current) != (object)(previous));
            }
            remove {
                VerifyRelistItemCompletedEventHandler current = this.ifr;
                VerifyRelistItemCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: with h1 and h2 subscribed, removing h1 leaves h2. Removing h2
                    // afterwards stores null in ifr.
                    VerifyRelistItemCompletedEventHandler remaining = (VerifyRelistItemCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<VerifyRelistItemCompletedEventHandler>(ref this.ifr, remaining, previous);
                } while (
                (object)(current) != (object)(previous));
            }
        }

        /// <summary>
        /// The InOut SoapHeader setting serializes the member named RequesterCredentials into the
        /// request and overwrites it with the header from the response. Bare with Literal makes
        /// AddDisputeRequest itself the SOAP body element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDisputeResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddDisputeResponseType AddDispute([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddDisputeRequestType AddDisputeRequest) {
            // Invoke blocks until the response arrives. It uses the name it is given to find this
            // method's SOAP attributes, so the value from aiv.a has to name a method of this
            // proxy. A SOAP fault or transport error surfaces here as an exception.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒭᓒᓜᓙᓞᓝᓎ"), new object[] {
                        AddDisputeRequest});
            // With Bare style the response body is a single element, deserialized as the only
            // entry in results.
            return ((AddDisputeResponseType)(results[0]));
        }

        /// <summary>
        /// Passing null as userState means the completion args carry no caller token, so
        /// overlapping AddDispute calls cannot be told apart in the handler.
        /// </summary>
        public void AddDisputeAsync(AddDisputeRequestType AddDisputeRequest) {
            this.AddDisputeAsync(AddDisputeRequest, null);
        }

        public void AddDisputeAsync(AddDisputeRequestType AddDisputeRequest, object userState) {
            // The callback delegate is built once and cached in AddDisputeOperationCompleted, so
            // later calls reuse the same instance.
            if ((this.AddDisputeOperationCompleted == null)) {
                this.AddDisputeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDisputeOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later calls the cached callback, posted
            // through the synchronization context captured when the call started.
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒭᓒᓜᓙᓞᓝᓎ"), new object[] {
                        AddDisputeRequest}, this.AddDisputeOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished AddDispute request, whether it succeeded, failed or was
        /// cancelled. Those outcomes arrive in Error and Cancelled rather than as thrown
        /// exceptions.
        /// </summary>
        private void OnAddDisputeOperationCompleted(object arg) {
            // If no handler is set in hzo, the outcome, including any error, is dropped without
            // notice.
            if ((this.hzo != null)) {
                // The base class passes InvokeCompletedEventArgs as the callback argument, so this
                // cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the typed
                // args object that handlers receive.
                this.hzo(this, new AddDisputeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDisputeResponseResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddDisputeResponseResponseType AddDisputeResponse([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddDisputeResponseRequestType AddDisputeResponseRequest) {
            // AddDisputeResponse has the same shape as AddDispute. The identical aiv.a literal
            // appears again in the async overload, and the two must stay equal or the sync and
            // async paths would address different methods.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒭᓒᓜᓙᓞᓝᓎᒻᓎᓜᓙᓘᓗᓜᓎ"), new object[] {
                        AddDisputeResponseRequest});
            // The cast throws InvalidCastException if the deserialized element is not an
            // AddDisputeResponseResponseType.
            return ((AddDisputeResponseResponseType)(results[0]));
        }

        public void AddDisputeResponseAsync(AddDisputeResponseRequestType AddDisputeResponseRequest) {
            this.AddDisputeResponseAsync(AddDisputeResponseRequest, null);
        }

        public void AddDisputeResponseAsync(AddDisputeResponseRequestType AddDisputeResponseRequest, object userState) {
            // This cached callback is separate from AddDispute's, so each completion is routed to
            // its own handler method.
            if ((this.AddDisputeResponseOperationCompleted == null)) {
                this.AddDisputeResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDisputeResponseOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒭᓒᓜᓙᓞᓝᓎᒻᓎᓜᓙᓘᓗᓜᓎ"), new object[] {
                        AddDisputeResponseRequest}, this.AddDisputeResponseOperationCompleted, userState);
        }

        private void OnAddDisputeResponseOperationCompleted(object arg) {
            // hzp is raised only for AddDisputeResponse completions. Its null check makes an
            // unsubscribed call a no-op at completion time.
            if ((this.hzp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzp(this, new AddDisputeResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute order differs from AddDispute but has no effect, because the header,
        /// binding style and namespace settings are the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddFixedPriceItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddFixedPriceItemResponseType AddFixedPriceItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddFixedPriceItemRequestType AddFixedPriceItemRequest) {
            // Returns only after the request round-trips. The typed response is taken from
            // results[0].
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒯᓒᓡᓎᓍᒹᓛᓒᓌᓎᒲᓝᓎᓖ"), new object[] {
                        AddFixedPriceItemRequest});
            return ((AddFixedPriceItemResponseType)(results[0]));
        }

        public void AddFixedPriceItemAsync(AddFixedPriceItemRequestType AddFixedPriceItemRequest) {
            // Delegates to the two-argument overload so there is one code path that caches the
            // callback.
            this.AddFixedPriceItemAsync(AddFixedPriceItemRequest, null);
        }

        public void AddFixedPriceItemAsync(AddFixedPriceItemRequestType AddFixedPriceItemRequest, object userState) {
            // The null test keeps the callback from being rebuilt on every call. Two threads
            // reaching it together may each create one, and only the last assignment stays cached.
            if ((this.AddFixedPriceItemOperationCompleted == null)) {
                this.AddFixedPriceItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFixedPriceItemOperationCompleted);
            }
            // userState travels through InvokeAsync into the completion args, where handlers read
            // it back as UserState.
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒯᓒᓡᓎᓍᒹᓛᓒᓌᓎᒲᓝᓎᓖ"), new object[] {
                        AddFixedPriceItemRequest}, this.AddFixedPriceItemOperationCompleted, userState);
        }

        private void OnAddFixedPriceItemOperationCompleted(object arg) {
            // hzq belongs to AddFixedPriceItem alone, and no other operation's completion raises
            // it.
            if ((this.hzq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzq(this, new AddFixedPriceItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddItemResponseType AddItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddItemRequestType AddItemRequest) {
            // Single-item call, separate from AddItems below, which has its own request type,
            // callback field and event field hzt.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒲᓝᓎᓖ"), new object[] {
                        AddItemRequest});
            return ((AddItemResponseType)(results[0]));
        }

        public void AddItemAsync(AddItemRequestType AddItemRequest) {
            // A null userState gives the handler nothing to match this call with.
            this.AddItemAsync(AddItemRequest, null);
        }

        public void AddItemAsync(AddItemRequestType AddItemRequest, object userState) {
            // The cached AddItemOperationCompleted field is shared by every AddItemAsync call on
            // this instance.
            if ((this.AddItemOperationCompleted == null)) {
                this.AddItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddItemOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒲᓝᓎᓖ"), new object[] {
                        AddItemRequest}, this.AddItemOperationCompleted, userState);
        }

        private void OnAddItemOperationCompleted(object arg) {
            // Reading hzr once into the null test and again to invoke it leaves a window in which
            // another thread could change the field between the two reads.
            if ((this.hzr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object is built from the raw results array. Turning it into a typed
                // response is left to AddItemCompletedEventArgs.
                this.hzr(this, new AddItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddItemFromSellingManagerTemplateResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddItemFromSellingManagerTemplateResponseType AddItemFromSellingManagerTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddItemFromSellingManagerTemplateRequestType AddItemFromSellingManagerTemplateRequest) {
            // The request object is sent as the whole SOAP body, and the response element name
            // comes from the return attribute above.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒲᓝᓎᓖᒯᓛᓘᓖᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎ"), new object[] {
                        AddItemFromSellingManagerTemplateRequest});
            return ((AddItemFromSellingManagerTemplateResponseType)(results[0]));
        }

        public void AddItemFromSellingManagerTemplateAsync(AddItemFromSellingManagerTemplateRequestType AddItemFromSellingManagerTemplateRequest) {
            // Same forwarding pattern as the other single-argument overloads, with null as the
            // state.
            this.AddItemFromSellingManagerTemplateAsync(AddItemFromSellingManagerTemplateRequest, null);
        }

        public void AddItemFromSellingManagerTemplateAsync(AddItemFromSellingManagerTemplateRequestType AddItemFromSellingManagerTemplateRequest, object userState) {
            // The callback is bound to this instance's
            // OnAddItemFromSellingManagerTemplateOperationCompleted, so completions stay on the
            // proxy that started them.
            if ((this.AddItemFromSellingManagerTemplateOperationCompleted == null)) {
                this.AddItemFromSellingManagerTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddItemFromSellingManagerTemplateOperationCompleted);
            }
            // Both this string and the one in the blocking method must resolve to the same name
            // for the two paths to reach one web method.
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒲᓝᓎᓖᒯᓛᓘᓖᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒽᓎᓖᓙᓕᓊᓝᓎ"), new object[] {
                        AddItemFromSellingManagerTemplateRequest}, this.AddItemFromSellingManagerTemplateOperationCompleted, userState);
        }

        private void OnAddItemFromSellingManagerTemplateOperationCompleted(object arg) {
            // hzs is read here without the compare-and-swap used by the events at the top. A
            // handler removed while a call is in flight may still be invoked once if the read
            // happened earlier.
            if ((this.hzs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzs(this, new AddItemFromSellingManagerTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddItemsResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddItemsResponseType AddItems([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddItemsRequestType AddItemsRequest) {
            // AddItems uses its own request and response types, so results[0] is cast to
            // AddItemsResponseType and not to the single-item type.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒲᓝᓎᓖᓜ"), new object[] {
                        AddItemsRequest});
            return ((AddItemsResponseType)(results[0]));
        }

        public void AddItemsAsync(AddItemsRequestType AddItemsRequest) {
            this.AddItemsAsync(AddItemsRequest, null);
        }

        public void AddItemsAsync(AddItemsRequestType AddItemsRequest, object userState) {
            // Cached separately from AddItem's callback, so the two operations never share a
            // completion method.
            if ((this.AddItemsOperationCompleted == null)) {
                this.AddItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddItemsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒲᓝᓎᓖᓜ"), new object[] {
                        AddItemsRequest}, this.AddItemsOperationCompleted, userState);
        }

        private void OnAddItemsOperationCompleted(object arg) {
            // hzt is raised only when an AddItems call completes.
            if ((this.hzt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzt(this, new AddItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddMemberMessageAAQToPartnerResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddMemberMessageAAQToPartnerResponseType AddMemberMessageAAQToPartner([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddMemberMessageAAQToPartnerRequestType AddMemberMessageAAQToPartnerRequest) {
            // Invoke adds the RequesterCredentials header, as declared on this method, before
            // sending.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒶᓎᓖᓋᓎᓛᒶᓎᓜᓜᓊᓐᓎᒪᒪᒺᒽᓘᒹᓊᓛᓝᓗᓎᓛ"), new object[] {
                        AddMemberMessageAAQToPartnerRequest});
            // A response of another type would make this cast throw, not return null.
            return ((AddMemberMessageAAQToPartnerResponseType)(results[0]));
        }

        public void AddMemberMessageAAQToPartnerAsync(AddMemberMessageAAQToPartnerRequestType AddMemberMessageAAQToPartnerRequest) {
            this.AddMemberMessageAAQToPartnerAsync(AddMemberMessageAAQToPartnerRequest, null);
        }

        public void AddMemberMessageAAQToPartnerAsync(AddMemberMessageAAQToPartnerRequestType AddMemberMessageAAQToPartnerRequest, object userState) {
            // Built once per instance and reused by every later AddMemberMessageAAQToPartnerAsync
            // call.
            if ((this.AddMemberMessageAAQToPartnerOperationCompleted == null)) {
                this.AddMemberMessageAAQToPartnerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMemberMessageAAQToPartnerOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒶᓎᓖᓋᓎᓛᒶᓎᓜᓜᓊᓐᓎᒪᒪᒺᒽᓘᒹᓊᓛᓝᓗᓎᓛ"), new object[] {
                        AddMemberMessageAAQToPartnerRequest}, this.AddMemberMessageAAQToPartnerOperationCompleted, userState);
        }

        private void OnAddMemberMessageAAQToPartnerOperationCompleted(object arg) {
            // With no handler in hzu, the completed result is discarded.
            if ((this.hzu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzu(this, new AddMemberMessageAAQToPartnerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddMemberMessageRTQResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddMemberMessageRTQResponseType AddMemberMessageRTQ([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddMemberMessageRTQRequestType AddMemberMessageRTQRequest) {
            // Blocking call. The calling thread waits for the full HTTP round trip.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒶᓎᓖᓋᓎᓛᒶᓎᓜᓜᓊᓐᓎᒻᒽᒺ"), new object[] {
                        AddMemberMessageRTQRequest});
            return ((AddMemberMessageRTQResponseType)(results[0]));
        }

        public void AddMemberMessageRTQAsync(AddMemberMessageRTQRequestType AddMemberMessageRTQRequest) {
            this.AddMemberMessageRTQAsync(AddMemberMessageRTQRequest, null);
        }

        public void AddMemberMessageRTQAsync(AddMemberMessageRTQRequestType AddMemberMessageRTQRequest, object userState) {
            // The same lazy caching as the other operations, stored in
            // AddMemberMessageRTQOperationCompleted.
            if ((this.AddMemberMessageRTQOperationCompleted == null)) {
                this.AddMemberMessageRTQOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMemberMessageRTQOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒶᓎᓖᓋᓎᓛᒶᓎᓜᓜᓊᓐᓎᒻᒽᒺ"), new object[] {
                        AddMemberMessageRTQRequest}, this.AddMemberMessageRTQOperationCompleted, userState);
        }

        private void OnAddMemberMessageRTQOperationCompleted(object arg) {
            // hzv receives only RTQ completions, separate from the AAQ variants on either side.
            if ((this.hzv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzv(this, new AddMemberMessageRTQCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddMemberMessagesAAQToBidderResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddMemberMessagesAAQToBidderResponseType AddMemberMessagesAAQToBidder([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddMemberMessagesAAQToBidderRequestType AddMemberMessagesAAQToBidderRequest) {
            // The header attribute is listed first here, which changes nothing about how the call
            // is sent.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒶᓎᓖᓋᓎᓛᒶᓎᓜᓜᓊᓐᓎᓜᒪᒪᒺᒽᓘᒫᓒᓍᓍᓎᓛ"), new object[] {
                        AddMemberMessagesAAQToBidderRequest});
            return ((AddMemberMessagesAAQToBidderResponseType)(results[0]));
        }

        public void AddMemberMessagesAAQToBidderAsync(AddMemberMessagesAAQToBidderRequestType AddMemberMessagesAAQToBidderRequest) {
            this.AddMemberMessagesAAQToBidderAsync(AddMemberMessagesAAQToBidderRequest, null);
        }

        public void AddMemberMessagesAAQToBidderAsync(AddMemberMessagesAAQToBidderRequestType AddMemberMessagesAAQToBidderRequest, object userState) {
            // Caches the callback the first time this async method runs on the instance.
            if ((this.AddMemberMessagesAAQToBidderOperationCompleted == null)) {
                this.AddMemberMessagesAAQToBidderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMemberMessagesAAQToBidderOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒶᓎᓖᓋᓎᓛᒶᓎᓜᓜᓊᓐᓎᓜᒪᒪᒺᒽᓘᒫᓒᓍᓍᓎᓛ"), new object[] {
                        AddMemberMessagesAAQToBidderRequest}, this.AddMemberMessagesAAQToBidderOperationCompleted, userState);
        }

        private void OnAddMemberMessagesAAQToBidderOperationCompleted(object arg) {
            // hzw is raised with the proxy as sender, so one handler can serve several proxy
            // instances.
            if ((this.hzw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzw(this, new AddMemberMessagesAAQToBidderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddOrderResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddOrderResponseType AddOrder([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddOrderRequestType AddOrderRequest) {
            // AddOrder follows the standard pattern: one request object in, the first result cast
            // to AddOrderResponseType.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒸᓛᓍᓎᓛ"), new object[] {
                        AddOrderRequest});
            return ((AddOrderResponseType)(results[0]));
        }

        public void AddOrderAsync(AddOrderRequestType AddOrderRequest) {
            this.AddOrderAsync(AddOrderRequest, null);
        }

        public void AddOrderAsync(AddOrderRequestType AddOrderRequest, object userState) {
            // The callback is created on the first async AddOrder call only.
            if ((this.AddOrderOperationCompleted == null)) {
                this.AddOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOrderOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒸᓛᓍᓎᓛ"), new object[] {
                        AddOrderRequest}, this.AddOrderOperationCompleted, userState);
        }

        private void OnAddOrderOperationCompleted(object arg) {
            // hzx receives the AddOrder outcome. Handlers should check Error before reading the
            // result.
            if ((this.hzx != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzx(this, new AddOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddSecondChanceItemResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddSecondChanceItemResponseType AddSecondChanceItem([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddSecondChanceItemRequestType AddSecondChanceItemRequest) {
            // The VerifyAddSecondChanceItemCompleted event at the top of this file keeps its
            // handlers in ifq, a different field from the hzy raised for this operation.
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒼᓎᓌᓘᓗᓍᒬᓑᓊᓗᓌᓎᒲᓝᓎᓖ"), new object[] {
                        AddSecondChanceItemRequest});
            return ((AddSecondChanceItemResponseType)(results[0]));
        }

        public void AddSecondChanceItemAsync(AddSecondChanceItemRequestType AddSecondChanceItemRequest) {
            this.AddSecondChanceItemAsync(AddSecondChanceItemRequest, null);
        }

        public void AddSecondChanceItemAsync(AddSecondChanceItemRequestType AddSecondChanceItemRequest, object userState) {
            // Cached in AddSecondChanceItemOperationCompleted and reused afterwards.
            if ((this.AddSecondChanceItemOperationCompleted == null)) {
                this.AddSecondChanceItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecondChanceItemOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒼᓎᓌᓘᓗᓍᒬᓑᓊᓗᓌᓎᒲᓝᓎᓖ"), new object[] {
                        AddSecondChanceItemRequest}, this.AddSecondChanceItemOperationCompleted, userState);
        }

        private void OnAddSecondChanceItemOperationCompleted(object arg) {
            // hzy is raised for AddSecondChanceItem completions only.
            if ((this.hzy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzy(this, new AddSecondChanceItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("RequesterCredentials", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddSellingManagerInventoryFolderResponse", Namespace="urn:ebay:apis:eBLBaseComponents")]
        public AddSellingManagerInventoryFolderResponseType AddSellingManagerInventoryFolder([System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")] AddSellingManagerInventoryFolderRequestType AddSellingManagerInventoryFolderRequest) {
            // Same blocking shape as the other operations. Faults arrive as exceptions, and the
            // typed response comes from results[0].
            object[] results = this.Invoke(aiv.a("ᒪᓍᓍᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢᒯᓘᓕᓍᓎᓛ"), new object[] {
                        AddSellingManagerInventoryFolderRequest});
            return ((AddSellingManagerInventoryFolderResponseType)(results[0]));
        }

        public void AddSellingManagerInventoryFolderAsync(AddSellingManagerInventoryFolderRequestType AddSellingManagerInventoryFolderRequest) {
            this.AddSellingManagerInventoryFolderAsync(AddSellingManagerInventoryFolderRequest, null);
        }

        public void AddSellingManagerInventoryFolderAsync(AddSellingManagerInventoryFolderRequestType AddSellingManagerInventoryFolderRequest, object userState) {
            // The first async call builds this callback, and later calls reuse it.
            if ((this.AddSellingManagerInventoryFolderOperationCompleted == null)) {
                this.AddSellingManagerInventoryFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSellingManagerInventoryFolderOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒪᓍᓍᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒲᓗᓟᓎᓗᓝᓘᓛᓢᒯᓘᓕᓍᓎᓛ"), new object[] {
                        AddSellingManagerInventoryFolderRequest}, this.AddSellingManagerInventoryFolderOperationCompleted, userState);
        }

        private void OnAddSellingManagerInventoryFolderOperationCompleted(object arg) {
            // hzz receives the AddSellingManagerInventoryFolder outcome. Without a handler, the
            // result and any error are ignored.
            if ((this.hzz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hzz(this, new AddSellingManagerInventoryFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
