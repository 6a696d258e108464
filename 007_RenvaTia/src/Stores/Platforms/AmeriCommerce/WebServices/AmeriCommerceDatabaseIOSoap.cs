/*
 * Exposes remote DripSeries operations of a SOAP service as methods on a client proxy, each in a
 * blocking form and a non-blocking form. The blocking form builds a document/literal wrapped
 * request from its argument and adds the SOAP header held in AmeriCommerceHeaderInfoValue. It
 * sends the request through the inherited Invoke and casts the first returned value to the
 * declared type. The non-blocking form creates a per-operation SendOrPostCallback on first use and
 * starts the call with InvokeAsync. That callback later turns the base class's
 * InvokeCompletedEventArgs into typed args for the operation's Completed event. Whatever header
 * value the proxy holds when a call is sent travels with that call.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    public partial class AmeriCommerceDatabaseIO : SoapHttpClientProtocol
    {

        /// <summary>
        /// The SoapHeader attribute makes the framework serialize the AmeriCommerceHeaderInfoValue
        /// member into this request's SOAP header. The action URI is sent verbatim as the
        /// SOAPAction, and the two namespaces qualify the request and the expected response
        /// elements, so they must match the service description exactly. With the Wrapped style the
        /// body is an element named after the operation, with one child per parameter. Renaming
        /// poDripSeriesTrans therefore changes the element name on the wire.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeries_FillDripSeriesWhatShouldHappenCollection", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DripSeriesTrans DripSeries_FillDripSeriesWhatShouldHappenCollection(DripSeriesTrans poDripSeriesTrans)
        {
            // Invoke blocks until the response arrives. The string must equal this method's own
            // name, because the base class looks up this method's SOAP metadata by that name. A
            // SOAP fault from the server is thrown here as a SoapException rather than returned.
            object[] results = Invoke("DripSeries_FillDripSeriesWhatShouldHappenCollection", new object[] {
                        poDripSeriesTrans});
            // Invoke returns the return value at index 0, followed by any out parameters. This
            // operation has none, so the array holds only the DripSeriesTrans deserialized from
            // the response.
            return ((DripSeriesTrans)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so the completion event reports null as UserState and
        /// overlapping calls cannot be told apart by their state.
        /// </summary>
        public void DripSeries_FillDripSeriesWhatShouldHappenCollectionAsync(DripSeriesTrans poDripSeriesTrans)
        {
            this.DripSeries_FillDripSeriesWhatShouldHappenCollectionAsync(poDripSeriesTrans, null);
        }

        /// <summary>
        /// Returns at once, and the outcome arrives only through the
        /// DripSeries_FillDripSeriesWhatShouldHappenCollectionCompleted event. userState comes back
        /// unchanged in that event's args and is also the key CancelAsync takes to cancel this
        /// pending call.
        /// </summary>
        public void DripSeries_FillDripSeriesWhatShouldHappenCollectionAsync(DripSeriesTrans poDripSeriesTrans, object userState)
        {
            // Builds the callback delegate on first use and caches it in this field, so later
            // calls reuse the same instance instead of creating one per request.
            if ((this.DripSeries_FillDripSeriesWhatShouldHappenCollectionOperationCompleted == null))
            {
                this.DripSeries_FillDripSeriesWhatShouldHappenCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeries_FillDripSeriesWhatShouldHappenCollectionOperationCompleted);
            }
            // InvokeAsync posts the callback through the synchronization context captured when the
            // call starts. In a UI application the completion handler therefore runs on the thread
            // that started the call.
            this.InvokeAsync("DripSeries_FillDripSeriesWhatShouldHappenCollection", new object[] {
                        poDripSeriesTrans}, this.DripSeries_FillDripSeriesWhatShouldHappenCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the args the base class builds when the call ends, whether it succeeded, failed
        /// or was cancelled, and re-raises them as this operation's typed event.
        /// </summary>
        private void OnDripSeries_FillDripSeriesWhatShouldHappenCollectionOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped here, including any Error. A failed async
            // call goes unnoticed unless a handler is attached before the call completes.
            if ((this.DripSeries_FillDripSeriesWhatShouldHappenCollectionCompleted != null))
            {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs. Its Results, Error,
                // Cancelled and UserState are passed on unchanged to the typed args.
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeries_FillDripSeriesWhatShouldHappenCollectionCompleted(this, new DripSeries_FillDripSeriesWhatShouldHappenCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same header, style and namespaces as the other operations; only the action URI
        /// differs. The int key goes on the wire as an element named piWhatShouldHappenID.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhatShouldHappen_Clone", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DripSeriesWhatShouldHappenTrans DripSeriesWhatShouldHappen_Clone(int piWhatShouldHappenID)
        {
            // Sends only the key. For example, DripSeriesWhatShouldHappen_Clone(7) produces a
            // request whose piWhatShouldHappenID element holds 7, and the reply is deserialized
            // into a new DripSeriesWhatShouldHappenTrans.
            object[] results = Invoke("DripSeriesWhatShouldHappen_Clone", new object[] {
                        piWhatShouldHappenID});
            return ((DripSeriesWhatShouldHappenTrans)(results[0]));
        }

        /// <summary>
        /// Without a userState, every pending Clone call reports back with a null UserState.
        /// </summary>
        public void DripSeriesWhatShouldHappen_CloneAsync(int piWhatShouldHappenID)
        {
            this.DripSeriesWhatShouldHappen_CloneAsync(piWhatShouldHappenID, null);
        }

        public void DripSeriesWhatShouldHappen_CloneAsync(int piWhatShouldHappenID, object userState)
        {
            // Each operation keeps its own cached callback field, so Clone completions reach only
            // OnDripSeriesWhatShouldHappen_CloneOperationCompleted and never another operation's
            // handler.
            if ((this.DripSeriesWhatShouldHappen_CloneOperationCompleted == null))
            {
                this.DripSeriesWhatShouldHappen_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhatShouldHappen_CloneOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhatShouldHappen_Clone", new object[] {
                        piWhatShouldHappenID}, this.DripSeriesWhatShouldHappen_CloneOperationCompleted, userState);
        }

        /// <summary>
        /// Mirrors the other completion handlers and differs only in the event it raises and the
        /// args type it builds.
        /// </summary>
        private void OnDripSeriesWhatShouldHappen_CloneOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhatShouldHappen_CloneCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhatShouldHappen_CloneCompleted(this, new DripSeriesWhatShouldHappen_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Delete carries only piWhatShouldHappenID and returns a bool rather than an object.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhatShouldHappen_Delete", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DripSeriesWhatShouldHappen_Delete(int piWhatShouldHappenID)
        {
            object[] results = Invoke("DripSeriesWhatShouldHappen_Delete", new object[] {
                        piWhatShouldHappenID});
            // Unboxes the bool from the first slot of the result array. The service decides what
            // false means; it is returned as is and not turned into an exception.
            return ((bool)(results[0]));
        }

        public void DripSeriesWhatShouldHappen_DeleteAsync(int piWhatShouldHappenID)
        {
            this.DripSeriesWhatShouldHappen_DeleteAsync(piWhatShouldHappenID, null);
        }

        /// <summary>
        /// Returns before the server has answered. Check the Error property of the DeleteCompleted
        /// args before relying on the outcome.
        /// </summary>
        public void DripSeriesWhatShouldHappen_DeleteAsync(int piWhatShouldHappenID, object userState)
        {
            if ((this.DripSeriesWhatShouldHappen_DeleteOperationCompleted == null))
            {
                this.DripSeriesWhatShouldHappen_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhatShouldHappen_DeleteOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhatShouldHappen_Delete", new object[] {
                        piWhatShouldHappenID}, this.DripSeriesWhatShouldHappen_DeleteOperationCompleted, userState);
        }

        private void OnDripSeriesWhatShouldHappen_DeleteOperationCompleted(object arg)
        {
            // A handler attached after this Delete call completes never sees its result.
            if ((this.DripSeriesWhatShouldHappen_DeleteCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhatShouldHappen_DeleteCompleted(this, new DripSeriesWhatShouldHappen_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Exists sends the key and gets back a single bool.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhatShouldHappen_Exists", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DripSeriesWhatShouldHappen_Exists(int piWhatShouldHappenID)
        {
            object[] results = Invoke("DripSeriesWhatShouldHappen_Exists", new object[] {
                        piWhatShouldHappenID});
            // For example, DripSeriesWhatShouldHappen_Exists(42) sends a piWhatShouldHappenID
            // element holding 42 and returns the bool the response wraps.
            return ((bool)(results[0]));
        }

        public void DripSeriesWhatShouldHappen_ExistsAsync(int piWhatShouldHappenID)
        {
            this.DripSeriesWhatShouldHappen_ExistsAsync(piWhatShouldHappenID, null);
        }

        public void DripSeriesWhatShouldHappen_ExistsAsync(int piWhatShouldHappenID, object userState)
        {
            if ((this.DripSeriesWhatShouldHappen_ExistsOperationCompleted == null))
            {
                this.DripSeriesWhatShouldHappen_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhatShouldHappen_ExistsOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhatShouldHappen_Exists", new object[] {
                        piWhatShouldHappenID}, this.DripSeriesWhatShouldHappen_ExistsOperationCompleted, userState);
        }

        private void OnDripSeriesWhatShouldHappen_ExistsOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhatShouldHappen_ExistsCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhatShouldHappen_ExistsCompleted(this, new DripSeriesWhatShouldHappen_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// GetByKey takes the same key as Clone and Exists but returns a full
        /// DripSeriesWhatShouldHappenTrans.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhatShouldHappen_GetByKey", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DripSeriesWhatShouldHappenTrans DripSeriesWhatShouldHappen_GetByKey(int piWhatShouldHappenID)
        {
            object[] results = Invoke("DripSeriesWhatShouldHappen_GetByKey", new object[] {
                        piWhatShouldHappenID});
            // The cast can hand back null if the response carries no object, so callers should
            // check before using members.
            return ((DripSeriesWhatShouldHappenTrans)(results[0]));
        }

        public void DripSeriesWhatShouldHappen_GetByKeyAsync(int piWhatShouldHappenID)
        {
            this.DripSeriesWhatShouldHappen_GetByKeyAsync(piWhatShouldHappenID, null);
        }

        /// <summary>
        /// Follows the same lazy callback setup and InvokeAsync call as the other operations.
        /// </summary>
        public void DripSeriesWhatShouldHappen_GetByKeyAsync(int piWhatShouldHappenID, object userState)
        {
            if ((this.DripSeriesWhatShouldHappen_GetByKeyOperationCompleted == null))
            {
                this.DripSeriesWhatShouldHappen_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhatShouldHappen_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhatShouldHappen_GetByKey", new object[] {
                        piWhatShouldHappenID}, this.DripSeriesWhatShouldHappen_GetByKeyOperationCompleted, userState);
        }

        private void OnDripSeriesWhatShouldHappen_GetByKeyOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhatShouldHappen_GetByKeyCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhatShouldHappen_GetByKeyCompleted(this, new DripSeriesWhatShouldHappen_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Save sends the whole object, serialized by XmlSerializer from its public members, and
        /// returns only a bool. SaveAndGet below returns an object instead.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhatShouldHappen_Save", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DripSeriesWhatShouldHappen_Save(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans)
        {
            object[] results = Invoke("DripSeriesWhatShouldHappen_Save", new object[] {
                        poDripSeriesWhatShouldHappenTrans});
            // Unboxes the bool the server returns for the save.
            return ((bool)(results[0]));
        }

        public void DripSeriesWhatShouldHappen_SaveAsync(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans)
        {
            this.DripSeriesWhatShouldHappen_SaveAsync(poDripSeriesWhatShouldHappenTrans, null);
        }

        public void DripSeriesWhatShouldHappen_SaveAsync(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans, object userState)
        {
            if ((this.DripSeriesWhatShouldHappen_SaveOperationCompleted == null))
            {
                this.DripSeriesWhatShouldHappen_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhatShouldHappen_SaveOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhatShouldHappen_Save", new object[] {
                        poDripSeriesWhatShouldHappenTrans}, this.DripSeriesWhatShouldHappen_SaveOperationCompleted, userState);
        }

        /// <summary>
        /// Routes the Save outcome to DripSeriesWhatShouldHappen_SaveCompleted when that event has
        /// a subscriber.
        /// </summary>
        private void OnDripSeriesWhatShouldHappen_SaveOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhatShouldHappen_SaveCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhatShouldHappen_SaveCompleted(this, new DripSeriesWhatShouldHappen_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SaveAndGet takes and returns the same type. The returned instance is a new object
        /// deserialized from the response and separate from the argument, so server-side changes
        /// are visible only on the returned object.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhatShouldHappen_SaveAndGet", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DripSeriesWhatShouldHappenTrans DripSeriesWhatShouldHappen_SaveAndGet(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans)
        {
            object[] results = Invoke("DripSeriesWhatShouldHappen_SaveAndGet", new object[] {
                        poDripSeriesWhatShouldHappenTrans});
            return ((DripSeriesWhatShouldHappenTrans)(results[0]));
        }

        public void DripSeriesWhatShouldHappen_SaveAndGetAsync(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans)
        {
            this.DripSeriesWhatShouldHappen_SaveAndGetAsync(poDripSeriesWhatShouldHappenTrans, null);
        }

        /// <summary>
        /// The args given to the SaveAndGet completion event carry the deserialized object in their
        /// Results.
        /// </summary>
        public void DripSeriesWhatShouldHappen_SaveAndGetAsync(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans, object userState)
        {
            if ((this.DripSeriesWhatShouldHappen_SaveAndGetOperationCompleted == null))
            {
                this.DripSeriesWhatShouldHappen_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhatShouldHappen_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhatShouldHappen_SaveAndGet", new object[] {
                        poDripSeriesWhatShouldHappenTrans}, this.DripSeriesWhatShouldHappen_SaveAndGetOperationCompleted, userState);
        }

        private void OnDripSeriesWhatShouldHappen_SaveAndGetOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhatShouldHappen_SaveAndGetCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhatShouldHappen_SaveAndGetCompleted(this, new DripSeriesWhatShouldHappen_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Validate returns a string rather than a bool, and its content is whatever text the
        /// service sends back.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhatShouldHappen_Validate", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string DripSeriesWhatShouldHappen_Validate(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans)
        {
            object[] results = Invoke("DripSeriesWhatShouldHappen_Validate", new object[] {
                        poDripSeriesWhatShouldHappenTrans});
            // A nil or missing response value casts to a null string without an exception.
            return ((string)(results[0]));
        }

        public void DripSeriesWhatShouldHappen_ValidateAsync(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans)
        {
            this.DripSeriesWhatShouldHappen_ValidateAsync(poDripSeriesWhatShouldHappenTrans, null);
        }

        public void DripSeriesWhatShouldHappen_ValidateAsync(DripSeriesWhatShouldHappenTrans poDripSeriesWhatShouldHappenTrans, object userState)
        {
            if ((this.DripSeriesWhatShouldHappen_ValidateOperationCompleted == null))
            {
                this.DripSeriesWhatShouldHappen_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhatShouldHappen_ValidateOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhatShouldHappen_Validate", new object[] {
                        poDripSeriesWhatShouldHappenTrans}, this.DripSeriesWhatShouldHappen_ValidateOperationCompleted, userState);
        }

        /// <summary>
        /// Repackages the Validate outcome; if nobody subscribes, the returned string is discarded.
        /// </summary>
        private void OnDripSeriesWhatShouldHappen_ValidateOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhatShouldHappen_ValidateCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhatShouldHappen_ValidateCompleted(this, new DripSeriesWhatShouldHappen_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The DripSeriesWhoToContact operations follow the same pattern, keyed by piWhoToContactID
        /// and carrying DripSeriesWhoToContactTrans objects.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhoToContact_Clone", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DripSeriesWhoToContactTrans DripSeriesWhoToContact_Clone(int piWhoToContactID)
        {
            // Renaming this method requires changing this string too, since Invoke resolves the
            // operation by the method name.
            object[] results = Invoke("DripSeriesWhoToContact_Clone", new object[] {
                        piWhoToContactID});
            return ((DripSeriesWhoToContactTrans)(results[0]));
        }

        public void DripSeriesWhoToContact_CloneAsync(int piWhoToContactID)
        {
            this.DripSeriesWhoToContact_CloneAsync(piWhoToContactID, null);
        }

        public void DripSeriesWhoToContact_CloneAsync(int piWhoToContactID, object userState)
        {
            if ((this.DripSeriesWhoToContact_CloneOperationCompleted == null))
            {
                this.DripSeriesWhoToContact_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhoToContact_CloneOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhoToContact_Clone", new object[] {
                        piWhoToContactID}, this.DripSeriesWhoToContact_CloneOperationCompleted, userState);
        }

        private void OnDripSeriesWhoToContact_CloneOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhoToContact_CloneCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhoToContact_CloneCompleted(this, new DripSeriesWhoToContact_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Delete for WhoToContact sends only the key, on the wire as piWhoToContactID, and returns
        /// a bool.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhoToContact_Delete", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DripSeriesWhoToContact_Delete(int piWhoToContactID)
        {
            object[] results = Invoke("DripSeriesWhoToContact_Delete", new object[] {
                        piWhoToContactID});
            return ((bool)(results[0]));
        }

        public void DripSeriesWhoToContact_DeleteAsync(int piWhoToContactID)
        {
            this.DripSeriesWhoToContact_DeleteAsync(piWhoToContactID, null);
        }

        public void DripSeriesWhoToContact_DeleteAsync(int piWhoToContactID, object userState)
        {
            if ((this.DripSeriesWhoToContact_DeleteOperationCompleted == null))
            {
                this.DripSeriesWhoToContact_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhoToContact_DeleteOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhoToContact_Delete", new object[] {
                        piWhoToContactID}, this.DripSeriesWhoToContact_DeleteOperationCompleted, userState);
        }

        private void OnDripSeriesWhoToContact_DeleteOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhoToContact_DeleteCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhoToContact_DeleteCompleted(this, new DripSeriesWhoToContact_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Exists for WhoToContact sends the key and unboxes a single bool from the reply.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhoToContact_Exists", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DripSeriesWhoToContact_Exists(int piWhoToContactID)
        {
            object[] results = Invoke("DripSeriesWhoToContact_Exists", new object[] {
                        piWhoToContactID});
            return ((bool)(results[0]));
        }

        public void DripSeriesWhoToContact_ExistsAsync(int piWhoToContactID)
        {
            this.DripSeriesWhoToContact_ExistsAsync(piWhoToContactID, null);
        }

        public void DripSeriesWhoToContact_ExistsAsync(int piWhoToContactID, object userState)
        {
            if ((this.DripSeriesWhoToContact_ExistsOperationCompleted == null))
            {
                this.DripSeriesWhoToContact_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhoToContact_ExistsOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhoToContact_Exists", new object[] {
                        piWhoToContactID}, this.DripSeriesWhoToContact_ExistsOperationCompleted, userState);
        }

        private void OnDripSeriesWhoToContact_ExistsOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhoToContact_ExistsCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhoToContact_ExistsCompleted(this, new DripSeriesWhoToContact_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// GetByKey for WhoToContact returns the full DripSeriesWhoToContactTrans for the key.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhoToContact_GetByKey", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DripSeriesWhoToContactTrans DripSeriesWhoToContact_GetByKey(int piWhoToContactID)
        {
            object[] results = Invoke("DripSeriesWhoToContact_GetByKey", new object[] {
                        piWhoToContactID});
            // Can yield null if the response carries no object for the key.
            return ((DripSeriesWhoToContactTrans)(results[0]));
        }

        public void DripSeriesWhoToContact_GetByKeyAsync(int piWhoToContactID)
        {
            this.DripSeriesWhoToContact_GetByKeyAsync(piWhoToContactID, null);
        }

        public void DripSeriesWhoToContact_GetByKeyAsync(int piWhoToContactID, object userState)
        {
            if ((this.DripSeriesWhoToContact_GetByKeyOperationCompleted == null))
            {
                this.DripSeriesWhoToContact_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDripSeriesWhoToContact_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("DripSeriesWhoToContact_GetByKey", new object[] {
                        piWhoToContactID}, this.DripSeriesWhoToContact_GetByKeyOperationCompleted, userState);
        }

        private void OnDripSeriesWhoToContact_GetByKeyOperationCompleted(object arg)
        {
            if ((this.DripSeriesWhoToContact_GetByKeyCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DripSeriesWhoToContact_GetByKeyCompleted(this, new DripSeriesWhoToContact_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the whole DripSeriesWhoToContactTrans and returns only a bool.
        /// </summary>
        [SoapHeader("AmeriCommerceHeaderInfoValue")]
        [SoapDocumentMethod("http://www.americommerce.com/DripSeriesWhoToContact_Save", RequestNamespace = "http://www.americommerce.com", ResponseNamespace = "http://www.americommerce.com", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DripSeriesWhoToContact_Save(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans)
        {
            object[] results = Invoke("DripSeriesWhoToContact_Save", new object[] {
                        poDripSeriesWhoToContactTrans});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so SaveCompleted reports null as UserState for calls started
        /// here.
        /// </summary>
        public void DripSeriesWhoToContact_SaveAsync(DripSeriesWhoToContactTrans poDripSeriesWhoToContactTrans)
        {
            this.DripSeriesWhoToContact_SaveAsync(poDripSeriesWhoToContactTrans, null);
        }
    }
}
