/*
 * Wraps SOAP operations on gift certificate batches, gift certificate transaction histories and
 * gift certificate types as methods of the AmeriCommerceDatabaseIO client proxy. Each operation
 * has the same shape. A blocking method packs its one argument into an object array, sends it
 * through Invoke and casts the first returned element. Two Async overloads send the same request
 * through InvokeAsync. For the Async path, each operation keeps a lazily created
 * SendOrPostCallback field and a private handler that turns the base class's
 * InvokeCompletedEventArgs into that operation's own Completed event args. Every blocking method
 * sends the header held in AmeriCommerceHeaderInfoValue.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    

    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
        /// <summary>
        /// SoapHeaderAttribute names the member whose value is written into the request's SOAP
        /// header. SoapDocumentMethodAttribute fixes the SOAPAction URI, both namespaces, literal
        /// use and wrapped parameters, so the argument goes out as a child element of one element
        /// named after the method. Renaming the method or its parameter therefore changes the XML
        /// on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_FillGiftCertificateCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateBatchTrans GiftCertificateBatch_FillGiftCertificateCollection(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            // Invoke uses its first argument as the web method name to find this method's SOAP
            // metadata, so the value from aiv.a has to match this method. The object array lists
            // parameters in declaration order. The call blocks until the reply arrives and throws
            // on a SOAP fault or transport error.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒯᓒᓕᓕᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poGiftCertificateBatchTrans});
            // The reply's return value is the first element of results. Casting it to the batch
            // type turns a null element into null rather than an exception.
            return ((GiftCertificateBatchTrans)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so a Completed handler cannot tell this call apart from other
        /// calls started the same way.
        /// </summary>
        public void GiftCertificateBatch_FillGiftCertificateCollectionAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            this.GiftCertificateBatch_FillGiftCertificateCollectionAsync(poGiftCertificateBatchTrans, null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and stored, so later calls reuse one
        /// delegate instead of allocating a new one each time.
        /// </summary>
        public void GiftCertificateBatch_FillGiftCertificateCollectionAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans, object userState) {
            if ((this.GiftCertificateBatch_FillGiftCertificateCollectionOperationCompleted == null)) {
                this.GiftCertificateBatch_FillGiftCertificateCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_FillGiftCertificateCollectionOperationCompleted);
            }
            // InvokeAsync returns at once. The reply reaches the stored callback through the
            // synchronization context captured when the call starts, which may be a UI thread.
            // userState is carried unchanged into the event args.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒯᓒᓕᓕᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒬᓘᓕᓕᓎᓌᓝᓒᓘᓗ"), new object[] {
                        poGiftCertificateBatchTrans}, this.GiftCertificateBatch_FillGiftCertificateCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the asynchronous call ends, whether it succeeded, failed or was cancelled.
        /// arg is the InvokeCompletedEventArgs that the base class passes to the callback.
        /// </summary>
        private void OnGiftCertificateBatch_FillGiftCertificateCollectionOperationCompleted(object arg) {
            // With no handler attached, the reply and any error are dropped without notice.
            if ((this.GiftCertificateBatch_FillGiftCertificateCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, the cancelled flag and user state into the
                // operation-specific args, which is where handlers read the typed batch result
                // from.
                this.GiftCertificateBatch_FillGiftCertificateCollectionCompleted(this, new GiftCertificateBatch_FillGiftCertificateCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a single transaction ID and returns the history object from the reply. For
        /// example, an ID of 42 is boxed into new object[] { 42 } and written as a piTransactionID
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTransactionHistoryTrans GiftCertificateTransactionHistory_Clone(int piTransactionID) {
            // As with the batch call, the first argument must resolve to this method's own name
            // for Invoke to use the right SOAP metadata.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piTransactionID});
            // A missing history object in the reply comes back as null, so callers should check
            // before using it.
            return ((GiftCertificateTransactionHistoryTrans)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload that sends null as userState.
        /// </summary>
        public void GiftCertificateTransactionHistory_CloneAsync(int piTransactionID) {
            this.GiftCertificateTransactionHistory_CloneAsync(piTransactionID, null);
        }
        
        /// <summary>
        /// Creates the shared completion delegate only on the first asynchronous Clone call made
        /// through this instance.
        /// </summary>
        public void GiftCertificateTransactionHistory_CloneAsync(int piTransactionID, object userState) {
            if ((this.GiftCertificateTransactionHistory_CloneOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_CloneOperationCompleted);
            }
            // The int ID is boxed the same way as in the blocking call. The request runs in the
            // background and finishes through the callback above.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piTransactionID}, this.GiftCertificateTransactionHistory_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Clone Completed event only when a handler is attached. Otherwise the result
        /// of the background call is discarded.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_CloneOperationCompleted(object arg) {
            if ((this.GiftCertificateTransactionHistory_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args hold the raw results array, so the handler gets the history
                // object through those args and not through a return value.
                this.GiftCertificateTransactionHistory_CloneCompleted(this, new GiftCertificateTransactionHistory_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one transaction ID and returns a bool built from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateTransactionHistory_Delete(int piTransactionID) {
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piTransactionID});
            // The reply is unboxed to bool. If results[0] were null, this line would throw
            // NullReferenceException, unlike the casts to class types in this file.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends null as userState and defers to the two-argument overload.
        /// </summary>
        public void GiftCertificateTransactionHistory_DeleteAsync(int piTransactionID) {
            this.GiftCertificateTransactionHistory_DeleteAsync(piTransactionID, null);
        }
        
        /// <summary>
        /// Keeps one delegate per instance for every asynchronous Delete call.
        /// </summary>
        public void GiftCertificateTransactionHistory_DeleteAsync(int piTransactionID, object userState) {
            if ((this.GiftCertificateTransactionHistory_DeleteOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_DeleteOperationCompleted);
            }
            // Each call passes the same callback and its own userState. That userState is how a
            // handler matches a finished delete to the call that started it.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piTransactionID}, this.GiftCertificateTransactionHistory_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The bool result, or the exception in invokeArgs.Error, reaches callers only through this
        /// event.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_DeleteOperationCompleted(object arg) {
            if ((this.GiftCertificateTransactionHistory_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateTransactionHistory_DeleteCompleted(this, new GiftCertificateTransactionHistory_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same single ID argument as Delete and GetByKey but asks a different operation.
        /// The boolean answer comes from the server's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateTransactionHistory_Exists(int piTransactionID) {
            // Like every blocking call here, this waits for the full round trip before returning.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piTransactionID});
            // Unboxes the reply to bool, with the same null caveat as the Delete call.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GiftCertificateTransactionHistory_ExistsAsync(int piTransactionID) {
            this.GiftCertificateTransactionHistory_ExistsAsync(piTransactionID, null);
        }
        
        /// <summary>
        /// The null check means the OperationCompleted field is assigned once and then reused for
        /// every asynchronous Exists call.
        /// </summary>
        public void GiftCertificateTransactionHistory_ExistsAsync(int piTransactionID, object userState) {
            if ((this.GiftCertificateTransactionHistory_ExistsOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_ExistsOperationCompleted);
            }
            // Sends the boxed ID in the background and returns before any reply exists.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piTransactionID}, this.GiftCertificateTransactionHistory_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call's data in the Exists-specific args before raising the event.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_ExistsOperationCompleted(object arg) {
            if ((this.GiftCertificateTransactionHistory_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateTransactionHistory_ExistsCompleted(this, new GiftCertificateTransactionHistory_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an int ID and returns the history object that the reply carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTransactionHistoryTrans GiftCertificateTransactionHistory_GetByKey(int piTransactionID) {
            // The ID becomes the only element of the argument array, matching the single parameter
            // in the method's wrapped request.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piTransactionID});
            // A reply with no object casts to null here.
            return ((GiftCertificateTransactionHistoryTrans)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void GiftCertificateTransactionHistory_GetByKeyAsync(int piTransactionID) {
            this.GiftCertificateTransactionHistory_GetByKeyAsync(piTransactionID, null);
        }
        
        /// <summary>
        /// The GetByKey callback field follows the same lazy set-once rule as the other operations.
        /// </summary>
        public void GiftCertificateTransactionHistory_GetByKeyAsync(int piTransactionID, object userState) {
            if ((this.GiftCertificateTransactionHistory_GetByKeyOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_GetByKeyOperationCompleted);
            }
            // Starts the request without waiting. The history object arrives later in the GetByKey
            // Completed event.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piTransactionID}, this.GiftCertificateTransactionHistory_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts arg to the base completion args. That cast holds because this handler is only ever
        /// passed to InvokeAsync as its callback.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_GetByKeyOperationCompleted(object arg) {
            if ((this.GiftCertificateTransactionHistory_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateTransactionHistory_GetByKeyCompleted(this, new GiftCertificateTransactionHistory_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the ID-based calls, this one sends a whole history object, which is serialized as
        /// the poGiftCertificateTransactionHistoryTrans element. The bool reply is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateTransactionHistory_Save(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans) {
            // The object is placed in the argument array as is and serialized into the request
            // body during this call.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒼᓊᓟᓎ"), new object[] {
                        poGiftCertificateTransactionHistoryTrans});
            // Unboxes the bool reply, so a null element would throw here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Defers to the overload that takes a userState, passing null.
        /// </summary>
        public void GiftCertificateTransactionHistory_SaveAsync(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans) {
            this.GiftCertificateTransactionHistory_SaveAsync(poGiftCertificateTransactionHistoryTrans, null);
        }
        
        /// <summary>
        /// Sets the Save callback delegate once for this instance.
        /// </summary>
        public void GiftCertificateTransactionHistory_SaveAsync(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans, object userState) {
            if ((this.GiftCertificateTransactionHistory_SaveOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_SaveOperationCompleted);
            }
            // The history object is serialized when the background request is sent. If the caller
            // changes it before that happens, the request may carry the changed values.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒼᓊᓟᓎ"), new object[] {
                        poGiftCertificateTransactionHistoryTrans}, this.GiftCertificateTransactionHistory_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Save results reach handlers only if one is attached when the call finishes.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_SaveOperationCompleted(object arg) {
            if ((this.GiftCertificateTransactionHistory_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateTransactionHistory_SaveCompleted(this, new GiftCertificateTransactionHistory_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same argument as Save, but the reply is deserialized as a history object
        /// instead of a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTransactionHistoryTrans GiftCertificateTransactionHistory_SaveAndGet(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans) {
            // A separate operation name and SOAPAction keep the server from treating this request
            // as a plain Save.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poGiftCertificateTransactionHistoryTrans});
            // The returned object is a new instance built from the reply XML, not the argument
            // that was passed in.
            return ((GiftCertificateTransactionHistoryTrans)(results[0]));
        }
        
        public void GiftCertificateTransactionHistory_SaveAndGetAsync(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans) {
            this.GiftCertificateTransactionHistory_SaveAndGetAsync(poGiftCertificateTransactionHistoryTrans, null);
        }
        
        /// <summary>
        /// The SaveAndGet delegate is cached on first use, as in the other operations.
        /// </summary>
        public void GiftCertificateTransactionHistory_SaveAndGetAsync(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans, object userState) {
            if ((this.GiftCertificateTransactionHistory_SaveAndGetOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_SaveAndGetOperationCompleted);
            }
            // Sends the object in the background. The result comes back as a history object in the
            // SaveAndGet Completed event.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poGiftCertificateTransactionHistoryTrans}, this.GiftCertificateTransactionHistory_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results array into the SaveAndGet args, where the returned object can be
        /// read.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_SaveAndGetOperationCompleted(object arg) {
            if ((this.GiftCertificateTransactionHistory_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateTransactionHistory_SaveAndGetCompleted(this, new GiftCertificateTransactionHistory_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a history object and returns the string from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GiftCertificateTransactionHistory_Validate(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans) {
            // The request body is built from the same argument element as Save.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poGiftCertificateTransactionHistoryTrans});
            // Casting to string leaves a null reply as null, so callers must handle both null and
            // empty text.
            return ((string)(results[0]));
        }
        
        public void GiftCertificateTransactionHistory_ValidateAsync(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans) {
            this.GiftCertificateTransactionHistory_ValidateAsync(poGiftCertificateTransactionHistoryTrans, null);
        }
        
        /// <summary>
        /// Creates the Validate callback on the first asynchronous call and reuses it afterwards.
        /// </summary>
        public void GiftCertificateTransactionHistory_ValidateAsync(GiftCertificateTransactionHistoryTrans poGiftCertificateTransactionHistoryTrans, object userState) {
            if ((this.GiftCertificateTransactionHistory_ValidateOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_ValidateOperationCompleted);
            }
            // Runs the request in the background and later hands the string result to the Validate
            // Completed event.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒱᓒᓜᓝᓘᓛᓢᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poGiftCertificateTransactionHistoryTrans}, this.GiftCertificateTransactionHistory_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, the string reply is dropped.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_ValidateOperationCompleted(object arg) {
            if ((this.GiftCertificateTransactionHistory_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateTransactionHistory_ValidateCompleted(this, new GiftCertificateTransactionHistory_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Starts the gift certificate type operations. These send an int type ID instead of a
        /// transaction ID, and the reply is read as a type object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateType_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTypeTrans GiftCertificateType_Clone(int piGiftCertificateTypeID) {
            // The boxed type ID is the only argument, serialized as the piGiftCertificateTypeID
            // element.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piGiftCertificateTypeID});
            // A missing type object in the reply casts to null.
            return ((GiftCertificateTypeTrans)(results[0]));
        }
        
        public void GiftCertificateType_CloneAsync(int piGiftCertificateTypeID) {
            this.GiftCertificateType_CloneAsync(piGiftCertificateTypeID, null);
        }
        
        /// <summary>
        /// Lazily creates the Clone delegate for gift certificate types. It is separate from the
        /// transaction history Clone delegate.
        /// </summary>
        public void GiftCertificateType_CloneAsync(int piGiftCertificateTypeID, object userState) {
            if ((this.GiftCertificateType_CloneOperationCompleted == null)) {
                this.GiftCertificateType_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateType_CloneOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piGiftCertificateTypeID}, this.GiftCertificateType_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the type Clone event with args built from the base completion data.
        /// </summary>
        private void OnGiftCertificateType_CloneOperationCompleted(object arg) {
            if ((this.GiftCertificateType_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateType_CloneCompleted(this, new GiftCertificateType_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a type ID and returns a bool built from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateType_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateType_Delete(int piGiftCertificateTypeID) {
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piGiftCertificateTypeID});
            // Unboxes the reply, so a null element would throw NullReferenceException.
            return ((bool)(results[0]));
        }
        
        public void GiftCertificateType_DeleteAsync(int piGiftCertificateTypeID) {
            this.GiftCertificateType_DeleteAsync(piGiftCertificateTypeID, null);
        }
        
        /// <summary>
        /// Assigns the Delete callback for types on the first asynchronous call.
        /// </summary>
        public void GiftCertificateType_DeleteAsync(int piGiftCertificateTypeID, object userState) {
            if ((this.GiftCertificateType_DeleteOperationCompleted == null)) {
                this.GiftCertificateType_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateType_DeleteOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piGiftCertificateTypeID}, this.GiftCertificateType_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished type delete to handlers of its own Completed event.
        /// </summary>
        private void OnGiftCertificateType_DeleteOperationCompleted(object arg) {
            if ((this.GiftCertificateType_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateType_DeleteCompleted(this, new GiftCertificateType_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument as Delete, but a different operation, which answers with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateType_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateType_Exists(int piGiftCertificateTypeID) {
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piGiftCertificateTypeID});
            // Unboxes the reply to bool, with the same null caveat as the other bool-returning
            // calls.
            return ((bool)(results[0]));
        }
        
        public void GiftCertificateType_ExistsAsync(int piGiftCertificateTypeID) {
            this.GiftCertificateType_ExistsAsync(piGiftCertificateTypeID, null);
        }
        
        /// <summary>
        /// Reuses one Exists callback per instance once it is set.
        /// </summary>
        public void GiftCertificateType_ExistsAsync(int piGiftCertificateTypeID, object userState) {
            if ((this.GiftCertificateType_ExistsOperationCompleted == null)) {
                this.GiftCertificateType_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateType_ExistsOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piGiftCertificateTypeID}, this.GiftCertificateType_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers read the bool, or the exception, from the Exists-specific args.
        /// </summary>
        private void OnGiftCertificateType_ExistsOperationCompleted(object arg) {
            if ((this.GiftCertificateType_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateType_ExistsCompleted(this, new GiftCertificateType_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a type ID and returns the type object that the reply carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateType_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTypeTrans GiftCertificateType_GetByKey(int piGiftCertificateTypeID) {
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piGiftCertificateTypeID});
            // A null reply element casts to null here.
            return ((GiftCertificateTypeTrans)(results[0]));
        }
        
        public void GiftCertificateType_GetByKeyAsync(int piGiftCertificateTypeID) {
            this.GiftCertificateType_GetByKeyAsync(piGiftCertificateTypeID, null);
        }
        
        /// <summary>
        /// Lazily sets the GetByKey callback for types.
        /// </summary>
        public void GiftCertificateType_GetByKeyAsync(int piGiftCertificateTypeID, object userState) {
            if ((this.GiftCertificateType_GetByKeyOperationCompleted == null)) {
                this.GiftCertificateType_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateType_GetByKeyOperationCompleted);
            }
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piGiftCertificateTypeID}, this.GiftCertificateType_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the GetByKey event for types only when someone has subscribed.
        /// </summary>
        private void OnGiftCertificateType_GetByKeyOperationCompleted(object arg) {
            if ((this.GiftCertificateType_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateType_GetByKeyCompleted(this, new GiftCertificateType_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole type object and returns a bool from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateType_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateType_Save(GiftCertificateTypeTrans poGiftCertificateTypeTrans) {
            // The type object is serialized into the request during this call.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒽᓢᓙᓎᓈᒼᓊᓟᓎ"), new object[] {
                        poGiftCertificateTypeTrans});
            // Unboxes the reply to bool, so a null element would throw here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Calls the overload that takes a userState, passing null, so handlers of the completion
        /// event cannot tell such calls apart.
        /// </summary>
        public void GiftCertificateType_SaveAsync(GiftCertificateTypeTrans poGiftCertificateTypeTrans) {
            this.GiftCertificateType_SaveAsync(poGiftCertificateTypeTrans, null);
        }
    }
}
