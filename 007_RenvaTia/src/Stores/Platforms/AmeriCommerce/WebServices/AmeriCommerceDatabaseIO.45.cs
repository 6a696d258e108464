/*
 * Sends calls for product variant groups, regions and related products to a remote SOAP service,
 * with each operation exposed as one blocking method and a pair of Async methods. The blocking
 * method passes its single argument to Invoke under the operation name and casts the first element
 * of the returned array to the declared return type. The Async pair passes the same name and
 * argument to InvokeAsync. When the reply arrives, a per-operation SendOrPostCallback field,
 * created on first use, turns the InvokeCompletedEventArgs into a typed completion event. Every
 * operation sends the same SOAP header member and uses document/literal wrapped encoding.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The header attribute makes the proxy serialize the member named
        /// AmeriCommerceHeaderInfoValue on this class into the SOAP header of this request, so that
        /// member must be set before the call. The document attribute fixes the SOAPAction and the
        /// request and response namespaces. Wrapped style means the parameters travel inside one
        /// element named after the operation, and Literal means they are serialized by their XML
        /// schema without SOAP encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProductVariantGroup_Exists(int pigroupID) {
            // Invoke blocks the calling thread until the HTTP round trip and deserialization
            // finish, and a SOAP fault or transport error surfaces here as an exception. The
            // operation name string must match the method carrying the attributes, because the
            // proxy uses it to find that method's metadata. The object array must list arguments
            // in the order the method declares them.
            object[] results = this.Invoke(@"ProductVariantGroup_Exists", new object[] {
                        pigroupID});
            // Invoke returns the return value followed by any out parameters, so index 0 is the
            // return value. With no out parameters the array has one element. The cast unboxes the
            // deserialized reply into a bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState lets the caller skip a token. The completion event then
        /// reports a null UserState, so calls started this way cannot be told apart by that
        /// property.
        /// </summary>
        public void ProductVariantGroup_ExistsAsync(int pigroupID) {
            this.ProductVariantGroup_ExistsAsync(pigroupID, null);
        }
        
        /// <summary>
        /// userState is not sent to the server. It is carried through InvokeAsync and handed back
        /// unchanged in the completion event's UserState, which lets a handler match a result to
        /// the call that started it.
        /// </summary>
        public void ProductVariantGroup_ExistsAsync(int pigroupID, object userState) {
            // The delegate is built once per proxy instance and then reused for every later async
            // call of this operation. Each operation below keeps its own field, so the completion
            // routes of different operations never share a callback.
            if ((this.ProductVariantGroup_ExistsOperationCompleted == null)) {
                this.ProductVariantGroup_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_ExistsOperationCompleted);
            }
            // InvokeAsync returns at once. It captures the caller's synchronization context and
            // later posts the stored callback there with an InvokeCompletedEventArgs, so in a UI
            // or ASP.NET context the completion runs back on that context and not on the I/O
            // thread.
            this.InvokeAsync("ProductVariantGroup_Exists", new object[] {
                        pigroupID}, this.ProductVariantGroup_ExistsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. If nothing is subscribed to the completed
        /// event, the result, any error and the cancellation flag are dropped without notice.
        /// </summary>
        private void OnProductVariantGroup_ExistsOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_ExistsCompleted != null)) {
                // The object handed to a SendOrPostCallback by InvokeAsync is always an
                // InvokeCompletedEventArgs, so this cast matches what the proxy posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, not the unboxed value. Error holds
                // a fault or transport exception in place of a throw, and Cancelled is set when
                // the call was cancelled. A handler should check Error and Cancelled before
                // reading the result.
                this.ProductVariantGroup_ExistsCompleted(this, new ProductVariantGroup_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is deserialized into a new ProductVariantGroupTrans built from the response
        /// XML. It is not a cached or shared instance, so editing it changes nothing on the server
        /// until it is sent back through a save operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductVariantGroupTrans ProductVariantGroup_GetByKey(int pigroupID) {
            // A single int key is sent as the only wrapped parameter. The server's handling of a
            // key that matches no record cannot be seen in this code, so callers should allow for
            // a null or empty result.
            object[] results = this.Invoke(@"ProductVariantGroup_GetByKey", new object[] {
                        pigroupID});
            // The cast is a reference cast, so a missing return element in the XML gives null here
            // and not an exception.
            return ((ProductVariantGroupTrans)(results[0]));
        }
        
        public void ProductVariantGroup_GetByKeyAsync(int pigroupID) {
            this.ProductVariantGroup_GetByKeyAsync(pigroupID, null);
        }
        
        /// <summary>
        /// Same pattern as the other async starters: lazily create the callback, then queue the
        /// request with the caller's state.
        /// </summary>
        public void ProductVariantGroup_GetByKeyAsync(int pigroupID, object userState) {
            if ((this.ProductVariantGroup_GetByKeyOperationCompleted == null)) {
                this.ProductVariantGroup_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("ProductVariantGroup_GetByKey", new object[] {
                        pigroupID}, this.ProductVariantGroup_GetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler's typed args wrap the result array, so the ProductVariantGroupTrans is read
        /// from them and not from this method.
        /// </summary>
        private void OnProductVariantGroup_GetByKeyOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariantGroup_GetByKeyCompleted(this, new ProductVariantGroup_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole transfer object is serialized as the request body, so every public
        /// serializable member travels, including ones the caller did not change.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ProductVariantGroup_Save(ProductVariantGroupTrans poProductVariantGroupTrans) {
            // Only a bool comes back. A caller that needs server-assigned values after saving must
            // fetch the record again or use the SaveAndGet operation below.
            object[] results = this.Invoke(@"ProductVariantGroup_Save", new object[] {
                        poProductVariantGroupTrans});
            // Index 0 holds the operation's return value, unboxed here to bool.
            return ((bool)(results[0]));
        }
        
        public void ProductVariantGroup_SaveAsync(ProductVariantGroupTrans poProductVariantGroupTrans) {
            this.ProductVariantGroup_SaveAsync(poProductVariantGroupTrans, null);
        }
        
        /// <summary>
        /// The object reference is kept only in the argument array until the request is serialized.
        /// Changing it after this call returns may or may not affect what is sent, so callers
        /// should leave it unchanged until the completion event fires.
        /// </summary>
        public void ProductVariantGroup_SaveAsync(ProductVariantGroupTrans poProductVariantGroupTrans, object userState) {
            if ((this.ProductVariantGroup_SaveOperationCompleted == null)) {
                this.ProductVariantGroup_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_SaveOperationCompleted);
            }
            this.InvokeAsync("ProductVariantGroup_Save", new object[] {
                        poProductVariantGroupTrans}, this.ProductVariantGroup_SaveOperationCompleted, userState);
        }
        
        private void OnProductVariantGroup_SaveOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariantGroup_SaveCompleted(this, new ProductVariantGroup_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute order differs from the neighbouring methods, but the order of attributes
        /// has no effect on how the proxy reads them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public ProductVariantGroupTrans ProductVariantGroup_SaveAndGet(ProductVariantGroupTrans poProductVariantGroupTrans) {
            // One round trip both sends the object and returns a freshly deserialized copy, which
            // avoids a separate GetByKey call after a save.
            object[] results = this.Invoke(@"ProductVariantGroup_SaveAndGet", new object[] {
                        poProductVariantGroupTrans});
            // The returned instance is distinct from the argument. Values set by the server appear
            // only on the returned object, never on poProductVariantGroupTrans.
            return ((ProductVariantGroupTrans)(results[0]));
        }
        
        public void ProductVariantGroup_SaveAndGetAsync(ProductVariantGroupTrans poProductVariantGroupTrans) {
            this.ProductVariantGroup_SaveAndGetAsync(poProductVariantGroupTrans, null);
        }
        
        /// <summary>
        /// The result in the completion event is a separate ProductVariantGroupTrans instance, just
        /// as in the blocking form.
        /// </summary>
        public void ProductVariantGroup_SaveAndGetAsync(ProductVariantGroupTrans poProductVariantGroupTrans, object userState) {
            if ((this.ProductVariantGroup_SaveAndGetOperationCompleted == null)) {
                this.ProductVariantGroup_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("ProductVariantGroup_SaveAndGet", new object[] {
                        poProductVariantGroupTrans}, this.ProductVariantGroup_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnProductVariantGroup_SaveAndGetOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariantGroup_SaveAndGetCompleted(this, new ProductVariantGroup_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Validation runs on the server through the same wrapped request as Save, but the return
        /// type is string, not bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProductVariantGroup_Validate(ProductVariantGroupTrans poProductVariantGroupTrans) {
            // The argument is serialized the same way as for Save, so the server sees exactly what
            // a save would see.
            object[] results = this.Invoke(@"ProductVariantGroup_Validate", new object[] {
                        poProductVariantGroupTrans});
            // A string cast on a reference, so a null reply stays null. The meaning of null or
            // empty text is set by the server and is not checked here.
            return ((string)(results[0]));
        }
        
        public void ProductVariantGroup_ValidateAsync(ProductVariantGroupTrans poProductVariantGroupTrans) {
            this.ProductVariantGroup_ValidateAsync(poProductVariantGroupTrans, null);
        }
        
        /// <summary>
        /// The completion event of this operation carries a string result in its typed args.
        /// </summary>
        public void ProductVariantGroup_ValidateAsync(ProductVariantGroupTrans poProductVariantGroupTrans, object userState) {
            if ((this.ProductVariantGroup_ValidateOperationCompleted == null)) {
                this.ProductVariantGroup_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_ValidateOperationCompleted);
            }
            this.InvokeAsync("ProductVariantGroup_Validate", new object[] {
                        poProductVariantGroupTrans}, this.ProductVariantGroup_ValidateOperationCompleted, userState);
        }
        
        private void OnProductVariantGroup_ValidateOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariantGroup_ValidateCompleted(this, new ProductVariantGroup_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole group object goes out and a separate object comes back. Any collection the
        /// server fills exists only on the returned instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_FillProductVariantCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductVariantGroupTrans ProductVariantGroup_FillProductVariantCollection(ProductVariantGroupTrans poProductVariantGroupTrans) {
            // Because the input is sent by value as XML, this call cannot fill a collection on the
            // caller's object, and the caller has to keep the returned reference.
            object[] results = this.Invoke(@"ProductVariantGroup_FillProductVariantCollection", new object[] {
                        poProductVariantGroupTrans});
            // A null reply cast to ProductVariantGroupTrans gives null, so callers that chain fill
            // calls should check for it.
            return ((ProductVariantGroupTrans)(results[0]));
        }
        
        public void ProductVariantGroup_FillProductVariantCollectionAsync(ProductVariantGroupTrans poProductVariantGroupTrans) {
            this.ProductVariantGroup_FillProductVariantCollectionAsync(poProductVariantGroupTrans, null);
        }
        
        /// <summary>
        /// Each fill operation has its own callback field and event, so a fill of product variants
        /// and a fill of variant packages can be pending at once without their completions mixing.
        /// </summary>
        public void ProductVariantGroup_FillProductVariantCollectionAsync(ProductVariantGroupTrans poProductVariantGroupTrans, object userState) {
            if ((this.ProductVariantGroup_FillProductVariantCollectionOperationCompleted == null)) {
                this.ProductVariantGroup_FillProductVariantCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_FillProductVariantCollectionOperationCompleted);
            }
            this.InvokeAsync("ProductVariantGroup_FillProductVariantCollection", new object[] {
                        poProductVariantGroupTrans}, this.ProductVariantGroup_FillProductVariantCollectionOperationCompleted, userState);
        }
        
        private void OnProductVariantGroup_FillProductVariantCollectionOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_FillProductVariantCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariantGroup_FillProductVariantCollectionCompleted(this, new ProductVariantGroup_FillProductVariantCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and response shape as the product variant fill above, differing only in the
        /// operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_FillVariantPackageCollection", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductVariantGroupTrans ProductVariantGroup_FillVariantPackageCollection(ProductVariantGroupTrans poProductVariantGroupTrans) {
            // The operation name must match this method's name exactly, or the proxy cannot find
            // the SOAP metadata declared on it.
            object[] results = this.Invoke(@"ProductVariantGroup_FillVariantPackageCollection", new object[] {
                        poProductVariantGroupTrans});
            return ((ProductVariantGroupTrans)(results[0]));
        }
        
        public void ProductVariantGroup_FillVariantPackageCollectionAsync(ProductVariantGroupTrans poProductVariantGroupTrans) {
            this.ProductVariantGroup_FillVariantPackageCollectionAsync(poProductVariantGroupTrans, null);
        }
        
        /// <summary>
        /// A pending call is started under this operation's own name, so its completion goes only
        /// to this operation's event.
        /// </summary>
        public void ProductVariantGroup_FillVariantPackageCollectionAsync(ProductVariantGroupTrans poProductVariantGroupTrans, object userState) {
            if ((this.ProductVariantGroup_FillVariantPackageCollectionOperationCompleted == null)) {
                this.ProductVariantGroup_FillVariantPackageCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_FillVariantPackageCollectionOperationCompleted);
            }
            this.InvokeAsync("ProductVariantGroup_FillVariantPackageCollection", new object[] {
                        poProductVariantGroupTrans}, this.ProductVariantGroup_FillVariantPackageCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed event args for this operation from the raw InvokeCompletedEventArgs
        /// posted by the proxy.
        /// </summary>
        private void OnProductVariantGroup_FillVariantPackageCollectionOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_FillVariantPackageCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariantGroup_FillVariantPackageCollectionCompleted(this, new ProductVariantGroup_FillVariantPackageCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the int key is sent, and the full RegionsTrans comes back. No local object is
        /// passed in or copied by the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Regions_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegionsTrans Regions_Clone(int piregionID) {
            // piregionID goes out as the only wrapped element, so the server decides what the key
            // refers to.
            object[] results = this.Invoke(@"Regions_Clone", new object[] {
                        piregionID});
            // The reply's first element is cast to RegionsTrans, a new instance owned by the
            // caller.
            return ((RegionsTrans)(results[0]));
        }
        
        public void Regions_CloneAsync(int piregionID) {
            this.Regions_CloneAsync(piregionID, null);
        }
        
        /// <summary>
        /// The regions operations follow the same pattern as the variant group ones, each with its
        /// own callback field.
        /// </summary>
        public void Regions_CloneAsync(int piregionID, object userState) {
            if ((this.Regions_CloneOperationCompleted == null)) {
                this.Regions_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegions_CloneOperationCompleted);
            }
            this.InvokeAsync("Regions_Clone", new object[] {
                        piregionID}, this.Regions_CloneOperationCompleted, userState);
        }
        
        private void OnRegions_CloneOperationCompleted(object arg) {
            if ((this.Regions_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Regions_CloneCompleted(this, new Regions_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with SaveAndGet, the attributes are in the other order, which changes nothing about
        /// the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Regions_Delete", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public bool Regions_Delete(int piregionID) {
            // Deletion is keyed only by the int and answered with a bool, so the server's reply is
            // the only sign of success. A fault arrives here as an exception instead of false.
            object[] results = this.Invoke(@"Regions_Delete", new object[] {
                        piregionID});
            // Unboxes the server's bool reply.
            return ((bool)(results[0]));
        }
        
        public void Regions_DeleteAsync(int piregionID) {
            this.Regions_DeleteAsync(piregionID, null);
        }
        
        /// <summary>
        /// When a delete completes, the result in the event args is still boxed and has to be read
        /// through the typed args.
        /// </summary>
        public void Regions_DeleteAsync(int piregionID, object userState) {
            if ((this.Regions_DeleteOperationCompleted == null)) {
                this.Regions_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegions_DeleteOperationCompleted);
            }
            this.InvokeAsync("Regions_Delete", new object[] {
                        piregionID}, this.Regions_DeleteOperationCompleted, userState);
        }
        
        private void OnRegions_DeleteOperationCompleted(object arg) {
            if ((this.Regions_DeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Regions_DeleteCompleted(this, new Regions_DeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same bool check by key as the variant group check at the start of this class, aimed at
        /// regions.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Regions_Exists", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Regions_Exists(int piregionID) {
            // A single round trip and no local caching, so each call asks the server again.
            object[] results = this.Invoke(@"Regions_Exists", new object[] {
                        piregionID});
            return ((bool)(results[0]));
        }
        
        public void Regions_ExistsAsync(int piregionID) {
            this.Regions_ExistsAsync(piregionID, null);
        }
        
        /// <summary>
        /// Starts the check without blocking. The handler learns the answer and any error through
        /// Regions_ExistsCompleted.
        /// </summary>
        public void Regions_ExistsAsync(int piregionID, object userState) {
            if ((this.Regions_ExistsOperationCompleted == null)) {
                this.Regions_ExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegions_ExistsOperationCompleted);
            }
            this.InvokeAsync("Regions_Exists", new object[] {
                        piregionID}, this.Regions_ExistsOperationCompleted, userState);
        }
        
        private void OnRegions_ExistsOperationCompleted(object arg) {
            if ((this.Regions_ExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Regions_ExistsCompleted(this, new Regions_ExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The region arrives as a new RegionsTrans deserialized from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Regions_GetByKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegionsTrans Regions_GetByKey(int piregionID) {
            // A key that matches nothing gives whatever the server returns. A null return element
            // casts to null here.
            object[] results = this.Invoke(@"Regions_GetByKey", new object[] {
                        piregionID});
            return ((RegionsTrans)(results[0]));
        }
        
        public void Regions_GetByKeyAsync(int piregionID) {
            this.Regions_GetByKeyAsync(piregionID, null);
        }
        
        /// <summary>
        /// Any number of these calls may be in flight. Since each completes through the same event,
        /// userState is how a handler tells them apart.
        /// </summary>
        public void Regions_GetByKeyAsync(int piregionID, object userState) {
            if ((this.Regions_GetByKeyOperationCompleted == null)) {
                this.Regions_GetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegions_GetByKeyOperationCompleted);
            }
            this.InvokeAsync("Regions_GetByKey", new object[] {
                        piregionID}, this.Regions_GetByKeyOperationCompleted, userState);
        }
        
        private void OnRegions_GetByKeyOperationCompleted(object arg) {
            if ((this.Regions_GetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Regions_GetByKeyCompleted(this, new Regions_GetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the full RegionsTrans and returns only a bool, like the variant group save.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Regions_Save", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Regions_Save(RegionsTrans poRegionsTrans) {
            // Serialization reads the object at call time, so the state saved is the state when
            // Invoke runs.
            object[] results = this.Invoke(@"Regions_Save", new object[] {
                        poRegionsTrans});
            return ((bool)(results[0]));
        }
        
        public void Regions_SaveAsync(RegionsTrans poRegionsTrans) {
            this.Regions_SaveAsync(poRegionsTrans, null);
        }
        
        /// <summary>
        /// The async save result is the boxed bool in the typed completion args.
        /// </summary>
        public void Regions_SaveAsync(RegionsTrans poRegionsTrans, object userState) {
            if ((this.Regions_SaveOperationCompleted == null)) {
                this.Regions_SaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegions_SaveOperationCompleted);
            }
            this.InvokeAsync("Regions_Save", new object[] {
                        poRegionsTrans}, this.Regions_SaveOperationCompleted, userState);
        }
        
        private void OnRegions_SaveOperationCompleted(object arg) {
            if ((this.Regions_SaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Regions_SaveCompleted(this, new Regions_SaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines the save and the read in one call, like the variant group version.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Regions_SaveAndGet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public RegionsTrans Regions_SaveAndGet(RegionsTrans poRegionsTrans) {
            // The returned RegionsTrans is separate from poRegionsTrans, so callers should replace
            // their reference with it to see server-set values.
            object[] results = this.Invoke(@"Regions_SaveAndGet", new object[] {
                        poRegionsTrans});
            return ((RegionsTrans)(results[0]));
        }
        
        public void Regions_SaveAndGetAsync(RegionsTrans poRegionsTrans) {
            this.Regions_SaveAndGetAsync(poRegionsTrans, null);
        }
        
        /// <summary>
        /// The fresh RegionsTrans is delivered only through Regions_SaveAndGetCompleted. Nothing is
        /// written back to the argument.
        /// </summary>
        public void Regions_SaveAndGetAsync(RegionsTrans poRegionsTrans, object userState) {
            if ((this.Regions_SaveAndGetOperationCompleted == null)) {
                this.Regions_SaveAndGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegions_SaveAndGetOperationCompleted);
            }
            this.InvokeAsync("Regions_SaveAndGet", new object[] {
                        poRegionsTrans}, this.Regions_SaveAndGetOperationCompleted, userState);
        }
        
        private void OnRegions_SaveAndGetOperationCompleted(object arg) {
            if ((this.Regions_SaveAndGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Regions_SaveAndGetCompleted(this, new Regions_SaveAndGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns server text for a RegionsTrans without saving it, using the same serialized form
        /// as Regions_Save.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Regions_Validate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Regions_Validate(RegionsTrans poRegionsTrans) {
            // The whole object is sent, so validation sees every serialized member.
            object[] results = this.Invoke(@"Regions_Validate", new object[] {
                        poRegionsTrans});
            // Reference cast, so a null reply stays null. Interpreting the text is left to the
            // caller.
            return ((string)(results[0]));
        }
        
        public void Regions_ValidateAsync(RegionsTrans poRegionsTrans) {
            this.Regions_ValidateAsync(poRegionsTrans, null);
        }
        
        /// <summary>
        /// The typed args carry the string result for a handler to read.
        /// </summary>
        public void Regions_ValidateAsync(RegionsTrans poRegionsTrans, object userState) {
            if ((this.Regions_ValidateOperationCompleted == null)) {
                this.Regions_ValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegions_ValidateOperationCompleted);
            }
            this.InvokeAsync("Regions_Validate", new object[] {
                        poRegionsTrans}, this.Regions_ValidateOperationCompleted, userState);
        }
        
        private void OnRegions_ValidateOperationCompleted(object arg) {
            if ((this.Regions_ValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Regions_ValidateCompleted(this, new Regions_ValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The key parameter here is named pirelationID, and that name becomes the wrapped
        /// element's name in the request, so it must match what the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/RelatedProducts_Clone", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelatedProductsTrans RelatedProducts_Clone(int pirelationID) {
            // Sends the relation key alone and receives a RelatedProductsTrans built from the
            // response.
            object[] results = this.Invoke(@"RelatedProducts_Clone", new object[] {
                        pirelationID});
            // The result is a new RelatedProductsTrans, or null if the reply's return element is
            // missing.
            return ((RelatedProductsTrans)(results[0]));
        }
        
        public void RelatedProducts_CloneAsync(int pirelationID) {
            this.RelatedProducts_CloneAsync(pirelationID, null);
        }
        
        /// <summary>
        /// Uses its own callback field like every other operation, created on the first async
        /// clone.
        /// </summary>
        public void RelatedProducts_CloneAsync(int pirelationID, object userState) {
            if ((this.RelatedProducts_CloneOperationCompleted == null)) {
                this.RelatedProducts_CloneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRelatedProducts_CloneOperationCompleted);
            }
            this.InvokeAsync("RelatedProducts_Clone", new object[] {
                        pirelationID}, this.RelatedProducts_CloneOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion router here. If the event has no subscribers the clone result is
        /// lost, just as in the other operations.
        /// </summary>
        private void OnRelatedProducts_CloneOperationCompleted(object arg) {
            if ((this.RelatedProducts_CloneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RelatedProducts_CloneCompleted(this, new RelatedProducts_CloneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
