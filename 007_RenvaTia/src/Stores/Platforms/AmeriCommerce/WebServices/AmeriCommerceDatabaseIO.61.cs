/*
 * Wraps a SOAP web service with blocking and event-based asynchronous calls for customer child and
 * parent collections, customer associations and customer payment fields. Each blocking method
 * packs its one argument into an object array, calls Invoke, and casts element 0 of the reply to
 * its declared return type. Each async pair forwards to an overload taking userState, which
 * creates the operation's cached SendOrPostCallback on first use and starts InvokeAsync. When the
 * exchange ends, the library calls the private On...Completed handler, which builds a typed args
 * object from InvokeCompletedEventArgs and raises the matching delegate field if one is attached.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Passes a null userState, so the completion args carry a null UserState and the handler
        /// cannot tell concurrent calls of this operation apart by that token.
        /// </summary>
        public void Customer_FillGiftCertificateCollectionAsync(CustomerTrans poCustomerTrans) {
            this.Customer_FillGiftCertificateCollectionAsync(poCustomerTrans, null);
        }
        
        /// <summary>
        /// The callback field is shared by every async call of this operation and is created at
        /// most once. The handler it wraps reads ltj only at completion time, so a delegate
        /// attached after the call starts is still raised if it is attached before the reply
        /// arrives.
        /// </summary>
        public void Customer_FillGiftCertificateCollectionAsync(CustomerTrans poCustomerTrans, object userState) {
            if ((this.Customer_FillGiftCertificateCollectionOperationCompleted == null)) {
                // Wrapping the instance method in a SendOrPostCallback lets the library post
                // completion back through the synchronization context captured when the call
                // began, rather than running it on an arbitrary worker thread.
                this.Customer_FillGiftCertificateCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_FillGiftCertificateCollectionOperationCompleted);
            }
            // InvokeAsync returns at once while the exchange runs in the background. The string
            // given as the operation must name a method on this class that carries
            // SoapDocumentMethodAttribute, because the library finds the SOAP action, namespaces
            // and headers through that name.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᓈᒯᓒᓕᓕᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomerTrans}, this.Customer_FillGiftCertificateCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is always the InvokeCompletedEventArgs that the library passes to the callback, so
        /// the cast holds. If no delegate is attached, the outcome, including any Error, goes
        /// nowhere.
        /// </summary>
        private void OnCustomer_FillGiftCertificateCollectionOperationCompleted(object arg) {
            if ((this.ltj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the reply values and Error is non-null when the exchange failed.
                // Cancelled is set when the call was stopped through CancelAsync, and UserState
                // echoes the token passed at start.
                this.ltj(this, new Customer_FillGiftCertificateCollectionCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction sent with the request. Literal and Wrapped mean the
        /// body is one element in the given namespace holding one child per parameter, named after
        /// the parameter. Renaming poCustomerTrans therefore changes the XML that goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_FillCustomerChildCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerTrans Customer_FillCustomerChildCollection(CustomerTrans poCustomerTrans) {
            // Invoke blocks until the reply arrives. A SOAP fault surfaces as a SoapException and
            // a transport failure as a WebException, rather than as a return value. The header
            // member named in the attribute above is serialized from its value at this moment.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᓎᓛᒬᓑᓒᓕᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomerTrans});
            // The returned CustomerTrans is deserialized afresh from the reply, so it is a
            // different object from the one passed in. Anything the service filled in is visible
            // only on the return value.
            return ((CustomerTrans)(all[0]));
        }
        
        /// <summary>
        /// The same null-userState shortcut as the other async overloads; the completion args will
        /// report UserState as null.
        /// </summary>
        public void Customer_FillCustomerChildCollectionAsync(CustomerTrans poCustomerTrans) {
            this.Customer_FillCustomerChildCollectionAsync(poCustomerTrans, null);
        }
        
        /// <summary>
        /// Calls started here share one cached callback field with every other call of this
        /// operation. Completion is signalled only through ltk, and the typed result is read from
        /// the args object, not returned.
        /// </summary>
        public void Customer_FillCustomerChildCollectionAsync(CustomerTrans poCustomerTrans, object userState) {
            if ((this.Customer_FillCustomerChildCollectionOperationCompleted == null)) {
                this.Customer_FillCustomerChildCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_FillCustomerChildCollectionOperationCompleted);
            }
            // This passes the same literal as the blocking method above, so both forms resolve the
            // same SOAP metadata, including the header attribute that sits only on the blocking
            // method.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᓎᓛᒬᓑᓒᓕᓍᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomerTrans}, this.Customer_FillCustomerChildCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// The args object is raised only when ltk is non-null. A caller that starts the call
        /// without attaching a delegate never sees the result or the error.
        /// </summary>
        private void OnCustomer_FillCustomerChildCollectionOperationCompleted(object arg) {
            if ((this.ltk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The argument order matters: Results, Error, Cancelled, then UserState. This
                // matches the InvokeCompletedEventArgs properties one to one, and every handler in
                // the file passes them the same way.
                this.ltk(this, new Customer_FillCustomerChildCollectionCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The operation differs from the child-collection call only in its action and element
        /// name. Both take and return a CustomerTrans, so mixing them up compiles cleanly but asks
        /// the service for a different collection.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_FillCustomerParentCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerTrans Customer_FillCustomerParentCollection(CustomerTrans poCustomerTrans) {
            // Element 0 of the reply array is the wrapped return value. This method declares no
            // out or ref parameters, so nothing beyond index 0 is read.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓛᓎᓗᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomerTrans});
            return ((CustomerTrans)(all[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Two such calls in flight cannot be matched to their
        /// completions by state.
        /// </summary>
        public void Customer_FillCustomerParentCollectionAsync(CustomerTrans poCustomerTrans) {
            this.Customer_FillCustomerParentCollectionAsync(poCustomerTrans, null);
        }
        
        public void Customer_FillCustomerParentCollectionAsync(CustomerTrans poCustomerTrans, object userState) {
            // The lazy creation of this field is not locked. If two threads race on the first
            // call, each may store its own callback instance, and both wrap the same handler.
            if ((this.Customer_FillCustomerParentCollectionOperationCompleted == null)) {
                this.Customer_FillCustomerParentCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_FillCustomerParentCollectionOperationCompleted);
            }
            // The object array must hold the arguments in the order of the blocking method's
            // parameters, because the library serializes it against that method's signature.
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓛᓎᓗᓝᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poCustomerTrans}, this.Customer_FillCustomerParentCollectionOperationCompleted, userState);
        }
        
        private void OnCustomer_FillCustomerParentCollectionOperationCompleted(object arg) {
            if ((this.ltl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A completed call raises ltl once with the sender set to this proxy, so a handler
                // shared by several proxies can tell them apart by sender.
                this.ltl(this, new Customer_FillCustomerParentCollectionCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The int ID is sent as-is. Zero or negative values are not checked here, and any
        /// rejection comes back from the service as a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerAssociation_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerAssociationTrans CustomerAssociation_Clone(int piCustomerAssociationID) {
            // The int is boxed into the argument array. For ID 42 the request body carries a
            // piCustomerAssociationID element with text 42 inside the wrapping element.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomerAssociationID});
            // A CustomerAssociationTrans cast of a null element yields null rather than throwing.
            // The caller must handle an empty reply itself.
            return ((CustomerAssociationTrans)(all[0]));
        }
        
        public void CustomerAssociation_CloneAsync(int piCustomerAssociationID) {
            this.CustomerAssociation_CloneAsync(piCustomerAssociationID, null);
        }
        
        /// <summary>
        /// The ID travels as the only element of the argument array. The callback created here is
        /// reused by every later clone request on this proxy.
        /// </summary>
        public void CustomerAssociation_CloneAsync(int piCustomerAssociationID, object userState) {
            if ((this.CustomerAssociation_CloneOperationCompleted == null)) {
                this.CustomerAssociation_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerAssociation_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piCustomerAssociationID}, this.CustomerAssociation_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// This repackages the untyped completion args into the clone-specific args type so that
        /// handlers of ltm get the typed result.
        /// </summary>
        private void OnCustomerAssociation_CloneOperationCompleted(object arg) {
            if ((this.ltm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltm(this, new CustomerAssociation_CloneCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The outcome is reported as a bool in the reply body. A failure to reach the service, or
        /// a fault, still arrives as an exception and not as false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerAssociation_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool CustomerAssociation_Delete(int piCustomerAssociationID) {
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piCustomerAssociationID});
            // Unboxing element 0 to bool needs a boxed bool there. A null or any other type would
            // throw at this cast.
            return ((bool)(all[0]));
        }
        
        public void CustomerAssociation_DeleteAsync(int piCustomerAssociationID) {
            this.CustomerAssociation_DeleteAsync(piCustomerAssociationID, null);
        }
        
        /// <summary>
        /// The bool outcome is not returned here. It reaches the caller only inside the args raised
        /// through ltn.
        /// </summary>
        public void CustomerAssociation_DeleteAsync(int piCustomerAssociationID, object userState) {
            if ((this.CustomerAssociation_DeleteOperationCompleted == null)) {
                this.CustomerAssociation_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerAssociation_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piCustomerAssociationID}, this.CustomerAssociation_DeleteOperationCompleted, userState);
        }
        
        private void OnCustomerAssociation_DeleteOperationCompleted(object arg) {
            if ((this.ltn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltn(this, new CustomerAssociation_DeleteCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The call is read-only by its shape: it sends one ID and gets back one bool. It still
        /// costs a full SOAP round trip per ID, so checking many IDs makes as many requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerAssociation_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool CustomerAssociation_Exists(int piCustomerAssociationID) {
            // Same argument packing as the delete call; only the operation literal differs between
            // the two.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piCustomerAssociationID});
            // For an ID the service reports as present, element 0 is a boxed true and this returns
            // true. Otherwise it returns false, and faults throw before this line.
            return ((bool)(all[0]));
        }
        
        public void CustomerAssociation_ExistsAsync(int piCustomerAssociationID) {
            this.CustomerAssociation_ExistsAsync(piCustomerAssociationID, null);
        }
        
        /// <summary>
        /// The cached callback and the ExistsOperationCompleted field pair this operation with its
        /// own handler. Sharing a field across operations would raise the wrong event.
        /// </summary>
        public void CustomerAssociation_ExistsAsync(int piCustomerAssociationID, object userState) {
            if ((this.CustomerAssociation_ExistsOperationCompleted == null)) {
                this.CustomerAssociation_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerAssociation_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piCustomerAssociationID}, this.CustomerAssociation_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// If the call failed, the args still go to lto with Error set. A handler should check
        /// Error before reading the result.
        /// </summary>
        private void OnCustomerAssociation_ExistsOperationCompleted(object arg) {
            if ((this.lto != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lto(this, new CustomerAssociation_ExistsCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The single key value identifies the record, and the whole CustomerAssociationTrans comes
        /// back in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerAssociation_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerAssociationTrans CustomerAssociation_GetByKey(int piCustomerAssociationID) {
            // This sends the same shape of request as the clone call; the two differ only in the
            // operation literal, not in arguments.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piCustomerAssociationID});
            // The result is a freshly deserialized object. Editing it changes nothing on the
            // service until it is passed to a save call.
            return ((CustomerAssociationTrans)(all[0]));
        }
        
        public void CustomerAssociation_GetByKeyAsync(int piCustomerAssociationID) {
            this.CustomerAssociation_GetByKeyAsync(piCustomerAssociationID, null);
        }
        
        /// <summary>
        /// userState here is the caller's token. It is handed back unchanged in the completion args
        /// for matching replies to requests.
        /// </summary>
        public void CustomerAssociation_GetByKeyAsync(int piCustomerAssociationID, object userState) {
            if ((this.CustomerAssociation_GetByKeyOperationCompleted == null)) {
                this.CustomerAssociation_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerAssociation_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piCustomerAssociationID}, this.CustomerAssociation_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// ltp receives a GetByKey-specific args type whose constructor takes the raw Results
        /// array, so typed access to the record comes from that class.
        /// </summary>
        private void OnCustomerAssociation_GetByKeyOperationCompleted(object arg) {
            if ((this.ltp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltp(this, new CustomerAssociation_GetByKeyCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The whole object is serialized into the request as one wrapped element. Every public
        /// serializable member is sent, not only the changed ones.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerAssociation_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool CustomerAssociation_Save(CustomerAssociationTrans poCustomerAssociationTrans) {
            // Element 0 of the reply carries the service's bool outcome for the save.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomerAssociationTrans});
            // A bool result gives no record back. To see values set by the service on save, use
            // the SaveAndGet call.
            return ((bool)(all[0]));
        }
        
        public void CustomerAssociation_SaveAsync(CustomerAssociationTrans poCustomerAssociationTrans) {
            this.CustomerAssociation_SaveAsync(poCustomerAssociationTrans, null);
        }
        
        /// <summary>
        /// The object passed in is serialized when the background request is built. Changing it
        /// while the call is in flight can race with that serialization.
        /// </summary>
        public void CustomerAssociation_SaveAsync(CustomerAssociationTrans poCustomerAssociationTrans, object userState) {
            if ((this.CustomerAssociation_SaveOperationCompleted == null)) {
                this.CustomerAssociation_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerAssociation_SaveOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒼᓊᓟᓎ"), new object[] {
                        poCustomerAssociationTrans}, this.CustomerAssociation_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// As in the other handlers, nothing is raised without an attached delegate. The save's
        /// success flag is then not observed.
        /// </summary>
        private void OnCustomerAssociation_SaveOperationCompleted(object arg) {
            if ((this.ltq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltq(this, new CustomerAssociation_SaveCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// This combines the save and a read in one round trip. The reply body carries a full
        /// CustomerAssociationTrans instead of a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerAssociation_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerAssociationTrans CustomerAssociation_SaveAndGet(CustomerAssociationTrans poCustomerAssociationTrans) {
            // The request is identical in shape to the plain save call. The operation literal
            // alone decides which service method runs.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomerAssociationTrans});
            // The returned instance is separate from poCustomerAssociationTrans. Callers who keep
            // using the old reference will not see values the service set.
            return ((CustomerAssociationTrans)(all[0]));
        }
        
        public void CustomerAssociation_SaveAndGetAsync(CustomerAssociationTrans poCustomerAssociationTrans) {
            this.CustomerAssociation_SaveAndGetAsync(poCustomerAssociationTrans, null);
        }
        
        /// <summary>
        /// Starts the combined save-and-read in the background. Its completion is raised through
        /// ltr with the saved record in Results.
        /// </summary>
        public void CustomerAssociation_SaveAndGetAsync(CustomerAssociationTrans poCustomerAssociationTrans, object userState) {
            if ((this.CustomerAssociation_SaveAndGetOperationCompleted == null)) {
                this.CustomerAssociation_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerAssociation_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poCustomerAssociationTrans}, this.CustomerAssociation_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnCustomerAssociation_SaveAndGetOperationCompleted(object arg) {
            if ((this.ltr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltr(this, new CustomerAssociation_SaveAndGetCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// This returns a string rather than a bool. The service's validation result comes back as
        /// text in element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerAssociation_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string CustomerAssociation_Validate(CustomerAssociationTrans poCustomerAssociationTrans) {
            // Like the save calls, this serializes the full object into the request body.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomerAssociationTrans});
            // A string cast lets a null element through as null, whereas the bool casts elsewhere
            // in this class need a boxed value present.
            return ((string)(all[0]));
        }
        
        public void CustomerAssociation_ValidateAsync(CustomerAssociationTrans poCustomerAssociationTrans) {
            this.CustomerAssociation_ValidateAsync(poCustomerAssociationTrans, null);
        }
        
        /// <summary>
        /// The cached callback for validation is created on the first async call, then reused for
        /// each later one.
        /// </summary>
        public void CustomerAssociation_ValidateAsync(CustomerAssociationTrans poCustomerAssociationTrans, object userState) {
            if ((this.CustomerAssociation_ValidateOperationCompleted == null)) {
                this.CustomerAssociation_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerAssociation_ValidateOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒪᓜᓜᓘᓌᓒᓊᓝᓒᓘᓗᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poCustomerAssociationTrans}, this.CustomerAssociation_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers of lts get a Validate-specific args object built from the same four values as
        /// every other handler.
        /// </summary>
        private void OnCustomerAssociation_ValidateOperationCompleted(object arg) {
            if ((this.lts != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.lts(this, new CustomerAssociation_ValidateCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is spelled picustomerPaymentFieldID with a lowercase c. Because wrapped
        /// literal style names the request element after the parameter, that spelling is what goes
        /// on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentField_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerPaymentFieldTrans CustomerPaymentField_Clone(int picustomerPaymentFieldID) {
            // One boxed int is sent. The reply's first element is cast to
            // CustomerPaymentFieldTrans below.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        picustomerPaymentFieldID});
            // This returns a new deserialized CustomerPaymentFieldTrans from the reply. Whether it
            // is persisted is not decided here.
            return ((CustomerPaymentFieldTrans)(all[0]));
        }
        
        public void CustomerPaymentField_CloneAsync(int picustomerPaymentFieldID) {
            this.CustomerPaymentField_CloneAsync(picustomerPaymentFieldID, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback pattern as the association calls, with the payment-field
        /// clone callback field kept separately.
        /// </summary>
        public void CustomerPaymentField_CloneAsync(int picustomerPaymentFieldID, object userState) {
            if ((this.CustomerPaymentField_CloneOperationCompleted == null)) {
                this.CustomerPaymentField_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentField_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒬᓕᓘᓗᓎ"), new object[] {
                        picustomerPaymentFieldID}, this.CustomerPaymentField_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// The payment-field clone result is delivered only through ltt, wrapped in its typed args
        /// class.
        /// </summary>
        private void OnCustomerPaymentField_CloneOperationCompleted(object arg) {
            if ((this.ltt != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltt(this, new CustomerPaymentField_CloneCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// Same wire shape as the association delete, but under a different SOAPAction and element
        /// name. The int ID goes in the lowercase-c parameter element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentField_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool CustomerPaymentField_Delete(int picustomerPaymentFieldID) {
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        picustomerPaymentFieldID});
            // Unboxing to bool requires element 0 to hold a boxed bool; anything else throws here.
            return ((bool)(all[0]));
        }
        
        public void CustomerPaymentField_DeleteAsync(int picustomerPaymentFieldID) {
            this.CustomerPaymentField_DeleteAsync(picustomerPaymentFieldID, null);
        }
        
        /// <summary>
        /// The bool outcome of this delete reaches the caller only through ltu's args.
        /// </summary>
        public void CustomerPaymentField_DeleteAsync(int picustomerPaymentFieldID, object userState) {
            if ((this.CustomerPaymentField_DeleteOperationCompleted == null)) {
                this.CustomerPaymentField_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentField_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        picustomerPaymentFieldID}, this.CustomerPaymentField_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no ltu attached, a failed payment-field delete raises nothing here.
        /// </summary>
        private void OnCustomerPaymentField_DeleteOperationCompleted(object arg) {
            if ((this.ltu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltu(this, new CustomerPaymentField_DeleteCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// One ID goes out and one bool comes back, each costing a separate round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentField_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool CustomerPaymentField_Exists(int picustomerPaymentFieldID) {
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        picustomerPaymentFieldID});
            // This returns the service's answer for the given ID. Transport or SOAP errors throw
            // instead of yielding false.
            return ((bool)(all[0]));
        }
        
        public void CustomerPaymentField_ExistsAsync(int picustomerPaymentFieldID) {
            this.CustomerPaymentField_ExistsAsync(picustomerPaymentFieldID, null);
        }
        
        /// <summary>
        /// The userState given here is returned in the args raised through ltv. The callback field
        /// is created once per proxy.
        /// </summary>
        public void CustomerPaymentField_ExistsAsync(int picustomerPaymentFieldID, object userState) {
            if ((this.CustomerPaymentField_ExistsOperationCompleted == null)) {
                this.CustomerPaymentField_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentField_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        picustomerPaymentFieldID}, this.CustomerPaymentField_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers of ltv should check Error and Cancelled before reading the bool from the typed
        /// args.
        /// </summary>
        private void OnCustomerPaymentField_ExistsOperationCompleted(object arg) {
            if ((this.ltv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltv(this, new CustomerPaymentField_ExistsCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
        
        /// <summary>
        /// This is the last operation here. It fetches one payment field record by its int key,
        /// under the same header and namespace settings as every other method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CustomerPaymentField_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public CustomerPaymentFieldTrans CustomerPaymentField_GetByKey(int picustomerPaymentFieldID) {
            // The request shape is the same as the payment-field clone and delete calls; only the
            // literal chooses the operation.
            object[] all = this.Invoke(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        picustomerPaymentFieldID});
            // The result is a new CustomerPaymentFieldTrans deserialized from the reply. A cast of
            // a null element returns null.
            return ((CustomerPaymentFieldTrans)(all[0]));
        }
        
        public void CustomerPaymentField_GetByKeyAsync(int picustomerPaymentFieldID) {
            this.CustomerPaymentField_GetByKeyAsync(picustomerPaymentFieldID, null);
        }
        
        /// <summary>
        /// Starts the fetch in the background. The record arrives later in Results of the args
        /// raised through ltw.
        /// </summary>
        public void CustomerPaymentField_GetByKeyAsync(int picustomerPaymentFieldID, object userState) {
            if ((this.CustomerPaymentField_GetByKeyOperationCompleted == null)) {
                this.CustomerPaymentField_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomerPaymentField_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒹᓊᓢᓖᓎᓗᓝᒯᓒᓎᓕᓍᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        picustomerPaymentFieldID}, this.CustomerPaymentField_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler runs on the context captured when the async call began and raises ltw at
        /// most once per completed call.
        /// </summary>
        private void OnCustomerPaymentField_GetByKeyOperationCompleted(object arg) {
            if ((this.ltw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs all = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ltw(this, new CustomerPaymentField_GetByKeyCompletedEventArgs(all.Results, all.Error, all.Cancelled, all.UserState));
            }
        }
    }
}
