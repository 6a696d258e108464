/*
 * Client-side SOAP calls for product pricing records, product status records and gift certificate
 * batches. Each synchronous method blocks in Invoke, sends its single argument as a
 * document/literal wrapped request and casts the first result element to its return type. Each
 * Async pair sends the same request through InvokeAsync instead. It first caches a
 * SendOrPostCallback in a per-operation field. Completion comes back through a private
 * On…OperationCompleted handler, which wraps the InvokeCompletedEventArgs in an operation-specific
 * event args type and raises the matching …Completed event.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Shorthand that passes a null userState, so completions started this way carry no token
        /// to tell overlapping calls apart.
        /// </summary>
        public void ProductPricing_DeleteAsync(int piProductPricingID) {
            this.ProductPricing_DeleteAsync(piProductPricingID, null);
        }
        
        /// <summary>
        /// The delete request is started here, and control returns before the server answers; the
        /// outcome arrives later only through ProductPricing_DeleteCompleted.
        /// </summary>
        public void ProductPricing_DeleteAsync(int piProductPricingID, object userState) {
            // The callback is built on first use and kept in the field, so repeated calls reuse
            // one delegate instead of allocating a new one each time.
            if ((this.ProductPricing_DeleteOperationCompleted == null)) {
                this.ProductPricing_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductPricing_DeleteOperationCompleted);
            }
            // InvokeAsync takes the web method name as its first argument and the arguments in
            // declared order; the completion callback and userState are handed back untouched when
            // the call ends.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piProductPricingID}, this.ProductPricing_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this with an InvokeCompletedEventArgs boxed as object, which is why
        /// the cast inside is needed.
        /// </summary>
        private void OnProductPricing_DeleteOperationCompleted(object arg) {
            // With no subscriber the response, including any error, is discarded without notice.
            if ((this.ProductPricing_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Faults are not thrown here; they travel in Error, so a handler must check Error
                // and Cancelled before reading the result.
                this.ProductPricing_DeleteCompleted(this, new ProductPricing_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP header is filled from the AmeriCommerceHeaderInfoValue member of this proxy,
        /// and the action and namespaces must match the service description exactly or the server
        /// will not route the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductPricing_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProductPricing_Exists(int piProductPricingID) {
            // Invoke blocks the calling thread until the response is read; a server fault is
            // raised as a SoapException rather than returned.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piProductPricingID});
            // Element 0 holds the wrapped return value; unboxing to bool throws
            // NullReferenceException if it is null and InvalidCastException if it is another type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the two-argument form with a null userState.
        /// </summary>
        public void ProductPricing_ExistsAsync(int piProductPricingID) {
            this.ProductPricing_ExistsAsync(piProductPricingID, null);
        }
        
        /// <summary>
        /// Non-blocking form of ProductPricing_Exists; the boolean answer is delivered through
        /// ProductPricing_ExistsCompleted.
        /// </summary>
        public void ProductPricing_ExistsAsync(int piProductPricingID, object userState) {
            // Lazily creates and caches the completion delegate for this operation only; each
            // operation keeps its own field.
            if ((this.ProductPricing_ExistsOperationCompleted == null)) {
                this.ProductPricing_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductPricing_ExistsOperationCompleted);
            }
            // The method name here must be the same one the synchronous ProductPricing_Exists
            // passes, so both forms use the same attribute metadata.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piProductPricingID}, this.ProductPricing_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into ProductPricing_ExistsCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnProductPricing_ExistsOperationCompleted(object arg) {
            if ((this.ProductPricing_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied through unchanged, so the
                // userState passed at the start comes back here.
                this.ProductPricing_ExistsCompleted(this, new ProductPricing_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped: the integer id is sent inside an element named after the
        /// operation in the stated namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductPricing_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ProductPricingTrans ProductPricing_GetByKey(int piProductPricingID) {
            // Blocks until the record for this id is returned or a SoapException is thrown.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piProductPricingID});
            // A reference-type cast lets a null result through, so a caller asking for an id the
            // server does not return gets null, not an exception.
            return ((ProductPricingTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProductPricing_GetByKeyAsync(int piProductPricingID) {
            this.ProductPricing_GetByKeyAsync(piProductPricingID, null);
        }
        
        /// <summary>
        /// Starts the key lookup in the background; the record arrives in
        /// ProductPricing_GetByKeyCompleted.
        /// </summary>
        public void ProductPricing_GetByKeyAsync(int piProductPricingID, object userState) {
            if ((this.ProductPricing_GetByKeyOperationCompleted == null)) {
                this.ProductPricing_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductPricing_GetByKeyOperationCompleted);
            }
            // The id is wrapped in a one-element object array to match the single wrapped
            // parameter.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piProductPricingID}, this.ProductPricing_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the lookup finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnProductPricing_GetByKeyOperationCompleted(object arg) {
            if ((this.ProductPricing_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object wraps the raw results array, so subscribers read the
                // record from it instead of indexing Results themselves.
                this.ProductPricing_GetByKeyCompleted(this, new ProductPricing_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole ProductPricingTrans, serialized as XML, with the header member attached.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductPricing_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProductPricing_Save(ProductPricingTrans poProductPricingTrans) {
            // The object is serialized at send time, so changes made to it after this call returns
            // do not reach the server.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒼᓊᓟᓎ"), new object[] {
                        poProductPricingTrans});
            // The boolean save outcome comes back as element 0; a null element throws on unboxing.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProductPricing_SaveAsync(ProductPricingTrans poProductPricingTrans) {
            this.ProductPricing_SaveAsync(poProductPricingTrans, null);
        }
        
        /// <summary>
        /// Background save; the boolean outcome is raised through ProductPricing_SaveCompleted.
        /// </summary>
        public void ProductPricing_SaveAsync(ProductPricingTrans poProductPricingTrans, object userState) {
            if ((this.ProductPricing_SaveOperationCompleted == null)) {
                this.ProductPricing_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductPricing_SaveOperationCompleted);
            }
            // The same transfer object is passed along for serialization when the request is sent.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒼᓊᓟᓎ"), new object[] {
                        poProductPricingTrans}, this.ProductPricing_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProductPricing_SaveCompleted only if something is subscribed.
        /// </summary>
        private void OnProductPricing_SaveOperationCompleted(object arg) {
            if ((this.ProductPricing_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductPricing_SaveCompleted(this, new ProductPricing_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ProductPricing_Save, but the response carries a ProductPricingTrans back instead of
        /// a boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductPricing_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ProductPricingTrans ProductPricing_SaveAndGet(ProductPricingTrans poProductPricingTrans) {
            // The request body is the serialized poProductPricingTrans; the reply is deserialized
            // into a new object.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poProductPricingTrans});
            // The returned instance comes from deserializing the reply, so it is a different
            // object from poProductPricingTrans; the argument is not updated in place.
            return ((ProductPricingTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProductPricing_SaveAndGetAsync(ProductPricingTrans poProductPricingTrans) {
            this.ProductPricing_SaveAndGetAsync(poProductPricingTrans, null);
        }
        
        /// <summary>
        /// Background form; the record returned by the server is reached through
        /// ProductPricing_SaveAndGetCompleted.
        /// </summary>
        public void ProductPricing_SaveAndGetAsync(ProductPricingTrans poProductPricingTrans, object userState) {
            if ((this.ProductPricing_SaveAndGetOperationCompleted == null)) {
                this.ProductPricing_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductPricing_SaveAndGetOperationCompleted);
            }
            // The callback field is set by the check above, so it is never null when passed here.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poProductPricingTrans}, this.ProductPricing_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the save-and-return operation.
        /// </summary>
        private void OnProductPricing_SaveAndGetOperationCompleted(object arg) {
            if ((this.ProductPricing_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductPricing_SaveAndGetCompleted(this, new ProductPricing_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string from the server for the given transfer object instead of saving it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductPricing_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public string ProductPricing_Validate(ProductPricingTrans poProductPricingTrans) {
            // Sends the object through the same header and namespace settings as the save
            // operations.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poProductPricingTrans});
            // A string cast passes null through, so callers must handle a null reply as well as
            // text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProductPricing_ValidateAsync(ProductPricingTrans poProductPricingTrans) {
            this.ProductPricing_ValidateAsync(poProductPricingTrans, null);
        }
        
        /// <summary>
        /// Background validation; the string result arrives via ProductPricing_ValidateCompleted.
        /// </summary>
        public void ProductPricing_ValidateAsync(ProductPricingTrans poProductPricingTrans, object userState) {
            if ((this.ProductPricing_ValidateOperationCompleted == null)) {
                this.ProductPricing_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductPricing_ValidateOperationCompleted);
            }
            // The request is queued here and the method returns at once.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒹᓛᓒᓌᓒᓗᓐᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poProductPricingTrans}, this.ProductPricing_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the validation result to subscribers, or drops it if there are none.
        /// </summary>
        private void OnProductPricing_ValidateOperationCompleted(object arg) {
            if ((this.ProductPricing_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductPricing_ValidateCompleted(this, new ProductPricing_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a status id and receives a ProductStatusTrans built by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductStatus_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductStatusTrans ProductStatus_Clone(int piproductStatusID) {
            // The lowercase-p parameter name piproductStatusID is what the serializer uses for the
            // request element, so renaming it changes the XML sent.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒼᓝᓊᓝᓞᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piproductStatusID});
            // A null element yields null rather than an exception.
            return ((ProductStatusTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProductStatus_CloneAsync(int piproductStatusID) {
            this.ProductStatus_CloneAsync(piproductStatusID, null);
        }
        
        /// <summary>
        /// Background form of the clone; the new record comes through ProductStatus_CloneCompleted.
        /// </summary>
        public void ProductStatus_CloneAsync(int piproductStatusID, object userState) {
            if ((this.ProductStatus_CloneOperationCompleted == null)) {
                this.ProductStatus_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductStatus_CloneOperationCompleted);
            }
            // Only the id is sent; the returned record comes back in the completion args.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒼᓝᓊᓝᓞᓜᓈᒬᓕᓘᓗᓎ"), new object[] {
                        piproductStatusID}, this.ProductStatus_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the clone operation.
        /// </summary>
        private void OnProductStatus_CloneOperationCompleted(object arg) {
            if ((this.ProductStatus_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductStatus_CloneCompleted(this, new ProductStatus_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete by status id; the server's boolean reply is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductStatus_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ProductStatus_Delete(int piproductStatusID) {
            // Blocks; a server fault surfaces as SoapException, not as a false result.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒼᓝᓊᓝᓞᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piproductStatusID});
            // False is a normal reply, distinct from the exception raised for a fault.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProductStatus_DeleteAsync(int piproductStatusID) {
            this.ProductStatus_DeleteAsync(piproductStatusID, null);
        }
        
        /// <summary>
        /// Background delete; the outcome is raised on ProductStatus_DeleteCompleted.
        /// </summary>
        public void ProductStatus_DeleteAsync(int piproductStatusID, object userState) {
            if ((this.ProductStatus_DeleteOperationCompleted == null)) {
                this.ProductStatus_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductStatus_DeleteOperationCompleted);
            }
            // Shares the operation name with ProductStatus_Delete so both use that method's
            // attributes.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒼᓝᓊᓝᓞᓜᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piproductStatusID}, this.ProductStatus_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for status deletion.
        /// </summary>
        private void OnProductStatus_DeleteOperationCompleted(object arg) {
            if ((this.ProductStatus_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductStatus_DeleteCompleted(this, new ProductStatus_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Existence check by status id, returning the server's boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductStatus_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool ProductStatus_Exists(int piproductStatusID) {
            // The request carries only the id; nothing is fetched beyond the boolean.
            object[] results = this.Invoke(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒼᓝᓊᓝᓞᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piproductStatusID});
            // Null or non-boolean replies throw on unboxing.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProductStatus_ExistsAsync(int piproductStatusID) {
            this.ProductStatus_ExistsAsync(piproductStatusID, null);
        }
        
        /// <summary>
        /// Background existence check; the answer comes through ProductStatus_ExistsCompleted.
        /// </summary>
        public void ProductStatus_ExistsAsync(int piproductStatusID, object userState) {
            if ((this.ProductStatus_ExistsOperationCompleted == null)) {
                this.ProductStatus_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductStatus_ExistsOperationCompleted);
            }
            // Returns immediately after queuing the request.
            this.InvokeAsync(aiv.a("ᒹᓛᓘᓍᓞᓌᓝᒼᓝᓊᓝᓞᓜᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piproductStatusID}, this.ProductStatus_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the status existence check.
        /// </summary>
        private void OnProductStatus_ExistsOperationCompleted(object arg) {
            if ((this.ProductStatus_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductStatus_ExistsCompleted(this, new ProductStatus_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a gift certificate batch by id, with the same header and binding settings as the
        /// other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool GiftCertificateBatch_Delete(int piGiftCertificateBatchID) {
            // Blocks until the server answers or throws.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piGiftCertificateBatchID});
            // Element 0 is the boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GiftCertificateBatch_DeleteAsync(int piGiftCertificateBatchID) {
            this.GiftCertificateBatch_DeleteAsync(piGiftCertificateBatchID, null);
        }
        
        /// <summary>
        /// Background delete of a batch; the result is raised on
        /// GiftCertificateBatch_DeleteCompleted.
        /// </summary>
        public void GiftCertificateBatch_DeleteAsync(int piGiftCertificateBatchID, object userState) {
            if ((this.GiftCertificateBatch_DeleteOperationCompleted == null)) {
                this.GiftCertificateBatch_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_DeleteOperationCompleted);
            }
            // The id is boxed into the argument array in the position of the single wrapped
            // parameter.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒭᓎᓕᓎᓝᓎ"), new object[] {
                        piGiftCertificateBatchID}, this.GiftCertificateBatch_DeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for batch deletion.
        /// </summary>
        private void OnGiftCertificateBatch_DeleteOperationCompleted(object arg) {
            if ((this.GiftCertificateBatch_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateBatch_DeleteCompleted(this, new GiftCertificateBatch_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Existence check for a gift certificate batch id.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateBatch_Exists(int piGiftCertificateBatchID) {
            // Synchronous round trip; a fault is thrown as SoapException.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piGiftCertificateBatchID});
            // Unboxing a null element throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GiftCertificateBatch_ExistsAsync(int piGiftCertificateBatchID) {
            this.GiftCertificateBatch_ExistsAsync(piGiftCertificateBatchID, null);
        }
        
        /// <summary>
        /// Background form; the answer arrives via GiftCertificateBatch_ExistsCompleted.
        /// </summary>
        public void GiftCertificateBatch_ExistsAsync(int piGiftCertificateBatchID, object userState) {
            if ((this.GiftCertificateBatch_ExistsOperationCompleted == null)) {
                this.GiftCertificateBatch_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_ExistsOperationCompleted);
            }
            // Queues the request and returns.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒮᓡᓒᓜᓝᓜ"), new object[] {
                        piGiftCertificateBatchID}, this.GiftCertificateBatch_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the batch existence check.
        /// </summary>
        private void OnGiftCertificateBatch_ExistsOperationCompleted(object arg) {
            if ((this.GiftCertificateBatch_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateBatch_ExistsCompleted(this, new GiftCertificateBatch_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one batch record by its id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public GiftCertificateBatchTrans GiftCertificateBatch_GetByKey(int piGiftCertificateBatchID) {
            // Blocks until the record is deserialized or an exception is thrown.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piGiftCertificateBatchID});
            // A missing record in the reply arrives as null.
            return ((GiftCertificateBatchTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GiftCertificateBatch_GetByKeyAsync(int piGiftCertificateBatchID) {
            this.GiftCertificateBatch_GetByKeyAsync(piGiftCertificateBatchID, null);
        }
        
        /// <summary>
        /// Background lookup; the record is delivered through
        /// GiftCertificateBatch_GetByKeyCompleted.
        /// </summary>
        public void GiftCertificateBatch_GetByKeyAsync(int piGiftCertificateBatchID, object userState) {
            if ((this.GiftCertificateBatch_GetByKeyOperationCompleted == null)) {
                this.GiftCertificateBatch_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_GetByKeyOperationCompleted);
            }
            // The cached callback is passed so completion is routed to the handler below.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒰᓎᓝᒫᓢᒴᓎᓢ"), new object[] {
                        piGiftCertificateBatchID}, this.GiftCertificateBatch_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the batch lookup.
        /// </summary>
        private void OnGiftCertificateBatch_GetByKeyOperationCompleted(object arg) {
            if ((this.GiftCertificateBatch_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateBatch_GetByKeyCompleted(this, new GiftCertificateBatch_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole GiftCertificateBatchTrans and returns the server's boolean outcome.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GiftCertificateBatch_Save(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            // The object is serialized when the request is sent.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒼᓊᓟᓎ"), new object[] {
                        poGiftCertificateBatchTrans});
            // Null or non-boolean replies throw on unboxing.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GiftCertificateBatch_SaveAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            this.GiftCertificateBatch_SaveAsync(poGiftCertificateBatchTrans, null);
        }
        
        /// <summary>
        /// Background save of a batch; the outcome is raised on GiftCertificateBatch_SaveCompleted.
        /// </summary>
        public void GiftCertificateBatch_SaveAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans, object userState) {
            if ((this.GiftCertificateBatch_SaveOperationCompleted == null)) {
                this.GiftCertificateBatch_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_SaveOperationCompleted);
            }
            // Queues the serialized batch and returns immediately.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒼᓊᓟᓎ"), new object[] {
                        poGiftCertificateBatchTrans}, this.GiftCertificateBatch_SaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for batch saving.
        /// </summary>
        private void OnGiftCertificateBatch_SaveOperationCompleted(object arg) {
            if ((this.GiftCertificateBatch_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateBatch_SaveCompleted(this, new GiftCertificateBatch_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a batch and returns the record the server sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public GiftCertificateBatchTrans GiftCertificateBatch_SaveAndGet(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            // The reply is deserialized into a new GiftCertificateBatchTrans; the argument object
            // is left unchanged.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poGiftCertificateBatchTrans});
            // Callers needing the server's version must use this return value, which may be null.
            return ((GiftCertificateBatchTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GiftCertificateBatch_SaveAndGetAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            this.GiftCertificateBatch_SaveAndGetAsync(poGiftCertificateBatchTrans, null);
        }
        
        /// <summary>
        /// Background save-and-return; the record arrives via
        /// GiftCertificateBatch_SaveAndGetCompleted.
        /// </summary>
        public void GiftCertificateBatch_SaveAndGetAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans, object userState) {
            if ((this.GiftCertificateBatch_SaveAndGetOperationCompleted == null)) {
                this.GiftCertificateBatch_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_SaveAndGetOperationCompleted);
            }
            // Uses the same operation name as the synchronous GiftCertificateBatch_SaveAndGet.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒼᓊᓟᓎᒪᓗᓍᒰᓎᓝ"), new object[] {
                        poGiftCertificateBatchTrans}, this.GiftCertificateBatch_SaveAndGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for batch save-and-return.
        /// </summary>
        private void OnGiftCertificateBatch_SaveAndGetOperationCompleted(object arg) {
            if ((this.GiftCertificateBatch_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateBatch_SaveAndGetCompleted(this, new GiftCertificateBatch_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch to the server and returns its string reply instead of saving.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateBatch_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GiftCertificateBatch_Validate(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            // Blocks until the reply string is read or a SoapException is thrown.
            object[] results = this.Invoke(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poGiftCertificateBatchTrans});
            // A null reply passes the string cast unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GiftCertificateBatch_ValidateAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans) {
            this.GiftCertificateBatch_ValidateAsync(poGiftCertificateBatchTrans, null);
        }
        
        /// <summary>
        /// Background validation; the string result comes through
        /// GiftCertificateBatch_ValidateCompleted.
        /// </summary>
        public void GiftCertificateBatch_ValidateAsync(GiftCertificateBatchTrans poGiftCertificateBatchTrans, object userState) {
            if ((this.GiftCertificateBatch_ValidateOperationCompleted == null)) {
                this.GiftCertificateBatch_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateBatch_ValidateOperationCompleted);
            }
            // Returns at once after queuing the request.
            this.InvokeAsync(aiv.a("ᒰᓒᓏᓝᒬᓎᓛᓝᓒᓏᓒᓌᓊᓝᓎᒫᓊᓝᓌᓑᓈᒿᓊᓕᓒᓍᓊᓝᓎ"), new object[] {
                        poGiftCertificateBatchTrans}, this.GiftCertificateBatch_ValidateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for batch validation; without subscribers the string result and any
        /// error are discarded.
        /// </summary>
        private void OnGiftCertificateBatch_ValidateOperationCompleted(object arg) {
            if ((this.GiftCertificateBatch_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GiftCertificateBatch_ValidateCompleted(this, new GiftCertificateBatch_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
