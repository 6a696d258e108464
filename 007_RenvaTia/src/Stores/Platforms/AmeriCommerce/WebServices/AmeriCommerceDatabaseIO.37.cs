/*
 * Calls operations on a remote SOAP web service through the SoapHttpClientProtocol base class. The
 * operations update product inventory from a DataSet, check the status of an inventory update, and
 * look up product lists, pictures, reviews, statuses, variants, variant groups, sessions and
 * shipping providers. Most operations come as a blocking method, which hands its arguments to
 * Invoke and casts the first result element, and an Async pair, which hands the same arguments to
 * InvokeAsync with a completion callback. That callback is created on first use, stored in a
 * per-operation field, and turns the raw InvokeCompletedEventArgs into a typed args object raised
 * through the matching Completed event.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The header attribute names the instance member whose current value is serialized into
        /// the SOAP header of this request. The method attribute gives the SOAPAction URI and marks
        /// the message as document/literal and wrapped, so the arguments go inside one element
        /// named after the operation, in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_UpdateBasicInventoryViaDataSetInternalBatc" +
            "hingBackground", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Product_UpdateBasicInventoryViaDataSetInternalBatchingBackground(System.Data.DataSet pdsUpdateViaDataSet) {
            // Invoke finds this method's attributes by the name string, so the string must stay
            // identical to the method name. The object array must list the arguments in parameter
            // order. With the wrapped style the parameter names become the element names on the
            // wire, so renaming pdsUpdateViaDataSet changes the request the server sees.
            object[] results = this.Invoke("Product_UpdateBasicInventoryViaDataSetInternalBatchingBackground", new object[] {
                        pdsUpdateViaDataSet});
            // Invoke returns the deserialized return value as element zero. A SOAP fault raises an
            // exception from Invoke instead, so this line never sees a failed call. If the
            // response carries no value, the cast yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, which gives no token to tell this call apart from others
        /// when the completion event fires.
        /// </summary>
        public void Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundAsync(System.Data.DataSet pdsUpdateViaDataSet) {
            this.Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundAsync(pdsUpdateViaDataSet, null);
        }
        
        /// <summary>
        /// Returns at once. The result arrives later through
        /// Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted, not through a
        /// return value, and a non-null userState can also be passed to the base class CancelAsync
        /// to cancel this call.
        /// </summary>
        public void Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundAsync(System.Data.DataSet pdsUpdateViaDataSet, object userState) {
            // The delegate is created only once per proxy instance and then reused by every later
            // async call of this operation, so no new delegate is allocated per request.
            if ((this.Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundOperationCompleted == null)) {
                this.Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the callback below
            // runs on that context, such as a UI thread, rather than on the thread that receives
            // the HTTP response.
            this.InvokeAsync("Product_UpdateBasicInventoryViaDataSetInternalBatchingBackground", new object[] {
                        pdsUpdateViaDataSet}, this.Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class completion data as a plain object. It is always an
        /// InvokeCompletedEventArgs when it comes from InvokeAsync, which is why the unchecked cast
        /// is used.
        /// </summary>
        private void OnProduct_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundOperationCompleted(object arg) {
            // If nobody subscribed to the Completed event, the result, the error and the cancel
            // flag are all dropped without any notice.
            if ((this.Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take over Results, Error, Cancelled and UserState unchanged, so a
                // failed or cancelled call still raises the event, and subscribers must check
                // Error and Cancelled before reading the result.
                this.Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted(this, new Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same header and document/literal wrapped binding as the update operations, but this
        /// request carries no parameters, so the wrapper element sent is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/CheckUpdateInventoryStatus", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckUpdateInventoryStatus() {
            // An empty array is passed rather than null because Invoke expects one entry per
            // parameter, and this operation has none.
            object[] results = this.Invoke("CheckUpdateInventoryStatus", new object[0]);
            // The status comes back as a plain string, so the caller must interpret its text;
            // nothing here parses or checks it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions of several such calls cannot be told
        /// apart by their state.
        /// </summary>
        public void CheckUpdateInventoryStatusAsync() {
            this.CheckUpdateInventoryStatusAsync(null);
        }
        
        /// <summary>
        /// Uses its own callback field and Completed event, apart from the other operations, so
        /// subscribing to one event never reports completions of another.
        /// </summary>
        public void CheckUpdateInventoryStatusAsync(object userState) {
            if ((this.CheckUpdateInventoryStatusOperationCompleted == null)) {
                this.CheckUpdateInventoryStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUpdateInventoryStatusOperationCompleted);
            }
            // The operation name passed here must match the blocking CheckUpdateInventoryStatus
            // method, because InvokeAsync reads that method's SOAP attributes to build the
            // request.
            this.InvokeAsync("CheckUpdateInventoryStatus", new object[0], this.CheckUpdateInventoryStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when CheckUpdateInventoryStatusAsync was called, and raises
        /// CheckUpdateInventoryStatusCompleted only if a handler is attached.
        /// </summary>
        private void OnCheckUpdateInventoryStatusOperationCompleted(object arg) {
            if ((this.CheckUpdateInventoryStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUpdateInventoryStatusCompleted(this, new CheckUpdateInventoryStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Its action URI differs from the Background variant above only by the suffix. Each client
        /// method must keep its own URI, or the server would dispatch the request to the other
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_UpdateBasicInventoryViaDataSetInternalBatc" +
            "hing", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Product_UpdateBasicInventoryViaDataSetInternalBatching(System.Data.DataSet pdsUpdateViaDataSet) {
            // Sends the whole DataSet as one argument; the XmlSerializer writes it out with its
            // schema and rows inside the wrapper element, so a large DataSet makes one large
            // request.
            object[] results = this.Invoke("Product_UpdateBasicInventoryViaDataSetInternalBatching", new object[] {
                        pdsUpdateViaDataSet});
            // The string reply is passed on as is; for example, a reply that carries no value
            // becomes null here, not an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form that passes null as userState and then follows the same path as the
        /// two-argument overload.
        /// </summary>
        public void Product_UpdateBasicInventoryViaDataSetInternalBatchingAsync(System.Data.DataSet pdsUpdateViaDataSet) {
            this.Product_UpdateBasicInventoryViaDataSetInternalBatchingAsync(pdsUpdateViaDataSet, null);
        }
        
        /// <summary>
        /// The DataSet is kept in the argument array until the request is serialized, so changing
        /// it between this call and the send may change what is sent.
        /// </summary>
        public void Product_UpdateBasicInventoryViaDataSetInternalBatchingAsync(System.Data.DataSet pdsUpdateViaDataSet, object userState) {
            if ((this.Product_UpdateBasicInventoryViaDataSetInternalBatchingOperationCompleted == null)) {
                this.Product_UpdateBasicInventoryViaDataSetInternalBatchingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_UpdateBasicInventoryViaDataSetInternalBatchingOperationCompleted);
            }
            // The argument array layout matches the blocking method exactly, because both paths
            // are described by the same attributes on
            // Product_UpdateBasicInventoryViaDataSetInternalBatching.
            this.InvokeAsync("Product_UpdateBasicInventoryViaDataSetInternalBatching", new object[] {
                        pdsUpdateViaDataSet}, this.Product_UpdateBasicInventoryViaDataSetInternalBatchingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into
        /// Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventArgs, whose Results
        /// array still holds the string reply at index zero.
        /// </summary>
        private void OnProduct_UpdateBasicInventoryViaDataSetInternalBatchingOperationCompleted(object arg) {
            if ((this.Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted(this, new Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the third DataSet update operation; it takes the same single DataSet parameter
        /// as the batching ones and differs only in its operation name and action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Product_UpdateBasicInventoryViaDataSet", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Product_UpdateBasicInventoryViaDataSet(System.Data.DataSet pdsUpdateViaDataSet) {
            // Blocks the calling thread until the server answers or the base class timeout
            // expires, so heavy updates are better sent through the Async overloads.
            object[] results = this.Invoke("Product_UpdateBasicInventoryViaDataSet", new object[] {
                        pdsUpdateViaDataSet});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passing no state means handlers of Product_UpdateBasicInventoryViaDataSetCompleted see a
        /// null UserState.
        /// </summary>
        public void Product_UpdateBasicInventoryViaDataSetAsync(System.Data.DataSet pdsUpdateViaDataSet) {
            this.Product_UpdateBasicInventoryViaDataSetAsync(pdsUpdateViaDataSet, null);
        }
        
        /// <summary>
        /// The completion field is checked for null before use, so the first async call of this
        /// operation wires up the callback and later calls reuse it.
        /// </summary>
        public void Product_UpdateBasicInventoryViaDataSetAsync(System.Data.DataSet pdsUpdateViaDataSet, object userState) {
            if ((this.Product_UpdateBasicInventoryViaDataSetOperationCompleted == null)) {
                this.Product_UpdateBasicInventoryViaDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProduct_UpdateBasicInventoryViaDataSetOperationCompleted);
            }
            this.InvokeAsync("Product_UpdateBasicInventoryViaDataSet", new object[] {
                        pdsUpdateViaDataSet}, this.Product_UpdateBasicInventoryViaDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other completion handlers, it forwards the error rather than throwing it, so
        /// exceptions from an async call surface only through the event args.
        /// </summary>
        private void OnProduct_UpdateBasicInventoryViaDataSetOperationCompleted(object arg) {
            if ((this.Product_UpdateBasicInventoryViaDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Product_UpdateBasicInventoryViaDataSetCompleted(this, new Product_UpdateBasicInventoryViaDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every product list with no filter argument, so the reply size grows with the
        /// number of lists on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductList_GetAll", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductListTrans[] ProductList_GetAll() {
            // The parameterless form sends an empty wrapper element, the same as
            // CheckUpdateInventoryStatus.
            object[] results = this.Invoke("ProductList_GetAll", new object[0]);
            // The deserializer builds a ProductListTrans array from the response. The cast also
            // accepts null, so callers should treat null and an empty array as possible results.
            return ((ProductListTrans[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload below with null state.
        /// </summary>
        public void ProductList_GetAllAsync() {
            this.ProductList_GetAllAsync(null);
        }
        
        /// <summary>
        /// Starts the list download without blocking; the array appears later in the typed
        /// ProductList_GetAllCompletedEventArgs.
        /// </summary>
        public void ProductList_GetAllAsync(object userState) {
            if ((this.ProductList_GetAllOperationCompleted == null)) {
                this.ProductList_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductList_GetAllOperationCompleted);
            }
            this.InvokeAsync("ProductList_GetAll", new object[0], this.ProductList_GetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into ProductList_GetAllCompletedEventArgs so handlers can read a
        /// typed result instead of casting Results themselves.
        /// </summary>
        private void OnProductList_GetAllOperationCompleted(object arg) {
            if ((this.ProductList_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductList_GetAllCompleted(this, new ProductList_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one list by name, so it returns a single ProductListTrans rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductList_GetByName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductListTrans ProductList_GetByName(string psListName) {
            // The list name travels as an element named psListName in the wrapper, so that
            // parameter name must not change.
            object[] results = this.Invoke("ProductList_GetByName", new object[] {
                        psListName});
            // A name that matches nothing on the server comes back as whatever the server encodes,
            // which can be null after this cast.
            return ((ProductListTrans)(results[0]));
        }
        
        public void ProductList_GetByNameAsync(string psListName) {
            this.ProductList_GetByNameAsync(psListName, null);
        }
        
        /// <summary>
        /// Same lazy callback wiring as the other operations, using
        /// ProductList_GetByNameOperationCompleted as its own field.
        /// </summary>
        public void ProductList_GetByNameAsync(string psListName, object userState) {
            if ((this.ProductList_GetByNameOperationCompleted == null)) {
                this.ProductList_GetByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductList_GetByNameOperationCompleted);
            }
            this.InvokeAsync("ProductList_GetByName", new object[] {
                        psListName}, this.ProductList_GetByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProductList_GetByNameCompleted with the single list object, or with the error if
        /// the call failed.
        /// </summary>
        private void OnProductList_GetByNameOperationCompleted(object arg) {
            if ((this.ProductList_GetByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductList_GetByNameCompleted(this, new ProductList_GetByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return type is a bare object array, so the serializer decides each element's type
        /// from the response, and callers must type-check elements themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductPicture_GetVariantImageList", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] ProductPicture_GetVariantImageList(string psProductItemNumber) {
            object[] results = this.Invoke("ProductPicture_GetVariantImageList", new object[] {
                        psProductItemNumber});
            // Casting to object[] keeps whatever element types were deserialized; for example, the
            // elements may be strings or complex objects depending on the response schema.
            return ((object[])(results[0]));
        }
        
        public void ProductPicture_GetVariantImageListAsync(string psProductItemNumber) {
            this.ProductPicture_GetVariantImageListAsync(psProductItemNumber, null);
        }
        
        /// <summary>
        /// Takes the product item number as a string key, unlike the review and variant lookups,
        /// which take an int item ID.
        /// </summary>
        public void ProductPicture_GetVariantImageListAsync(string psProductItemNumber, object userState) {
            if ((this.ProductPicture_GetVariantImageListOperationCompleted == null)) {
                this.ProductPicture_GetVariantImageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductPicture_GetVariantImageListOperationCompleted);
            }
            this.InvokeAsync("ProductPicture_GetVariantImageList", new object[] {
                        psProductItemNumber}, this.ProductPicture_GetVariantImageListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the untyped object array through
        /// ProductPicture_GetVariantImageListCompletedEventArgs without converting its elements.
        /// </summary>
        private void OnProductPicture_GetVariantImageListOperationCompleted(object arg) {
            if ((this.ProductPicture_GetVariantImageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductPicture_GetVariantImageListCompleted(this, new ProductPicture_GetVariantImageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks reviews up by numeric item ID, so the int is boxed into the argument array and
        /// serialized as an XML number.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductReviews_GetByItemID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductReviewTrans[] ProductReviews_GetByItemID(int piItemID) {
            // Because piItemID is a value type, the request always contains it; there is no way to
            // send it as absent.
            object[] results = this.Invoke("ProductReviews_GetByItemID", new object[] {
                        piItemID});
            return ((ProductReviewTrans[])(results[0]));
        }
        
        public void ProductReviews_GetByItemIDAsync(int piItemID) {
            this.ProductReviews_GetByItemIDAsync(piItemID, null);
        }
        
        /// <summary>
        /// Starts the review lookup; several lookups can run at once on the same proxy, each
        /// finishing through the same shared callback.
        /// </summary>
        public void ProductReviews_GetByItemIDAsync(int piItemID, object userState) {
            if ((this.ProductReviews_GetByItemIDOperationCompleted == null)) {
                this.ProductReviews_GetByItemIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductReviews_GetByItemIDOperationCompleted);
            }
            this.InvokeAsync("ProductReviews_GetByItemID", new object[] {
                        piItemID}, this.ProductReviews_GetByItemIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the review array to subscribers of ProductReviews_GetByItemIDCompleted through
        /// its typed args.
        /// </summary>
        private void OnProductReviews_GetByItemIDOperationCompleted(object arg) {
            if ((this.ProductReviews_GetByItemIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductReviews_GetByItemIDCompleted(this, new ProductReviews_GetByItemIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Resolves a status by its name and returns a single ProductStatusTrans.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductStatus_GetByProductStatusName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductStatusTrans ProductStatus_GetByProductStatusName(string psProductStatusName) {
            object[] results = this.Invoke("ProductStatus_GetByProductStatusName", new object[] {
                        psProductStatusName});
            // The cast yields null if the response holds no status object, so callers must check
            // before using the result.
            return ((ProductStatusTrans)(results[0]));
        }
        
        public void ProductStatus_GetByProductStatusNameAsync(string psProductStatusName) {
            this.ProductStatus_GetByProductStatusNameAsync(psProductStatusName, null);
        }
        
        /// <summary>
        /// Follows the same pattern: lazy callback creation, then InvokeAsync with the name string
        /// and the caller's state.
        /// </summary>
        public void ProductStatus_GetByProductStatusNameAsync(string psProductStatusName, object userState) {
            if ((this.ProductStatus_GetByProductStatusNameOperationCompleted == null)) {
                this.ProductStatus_GetByProductStatusNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductStatus_GetByProductStatusNameOperationCompleted);
            }
            this.InvokeAsync("ProductStatus_GetByProductStatusName", new object[] {
                        psProductStatusName}, this.ProductStatus_GetByProductStatusNameOperationCompleted, userState);
        }
        
        private void OnProductStatus_GetByProductStatusNameOperationCompleted(object arg) {
            if ((this.ProductStatus_GetByProductStatusNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductStatus_GetByProductStatusNameCompleted(this, new ProductStatus_GetByProductStatusNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns all product statuses with no parameters, the unfiltered counterpart of
        /// ProductStatus_GetByProductStatusName.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductStatus_GetAll", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductStatusTrans[] ProductStatus_GetAll() {
            // Uses an empty argument array, matching the method's empty parameter list.
            object[] results = this.Invoke("ProductStatus_GetAll", new object[0]);
            return ((ProductStatusTrans[])(results[0]));
        }
        
        public void ProductStatus_GetAllAsync() {
            this.ProductStatus_GetAllAsync(null);
        }
        
        /// <summary>
        /// Completion is reported through ProductStatus_GetAllCompleted on the context captured at
        /// this call.
        /// </summary>
        public void ProductStatus_GetAllAsync(object userState) {
            if ((this.ProductStatus_GetAllOperationCompleted == null)) {
                this.ProductStatus_GetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductStatus_GetAllOperationCompleted);
            }
            this.InvokeAsync("ProductStatus_GetAll", new object[0], this.ProductStatus_GetAllOperationCompleted, userState);
        }
        
        private void OnProductStatus_GetAllOperationCompleted(object arg) {
            if ((this.ProductStatus_GetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductStatus_GetAllCompleted(this, new ProductStatus_GetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only lookup here with two parameters: the item ID narrows the search and the variant
        /// name picks one variant of that item.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariant_GetByVariantName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductVariantTrans ProductVariant_GetByVariantName(int piItemID, string psVariantName) {
            // The order piItemID then psVariantName must match the method signature, because
            // Invoke pairs array entries with parameters by position.
            object[] results = this.Invoke("ProductVariant_GetByVariantName", new object[] {
                        piItemID,
                        psVariantName});
            return ((ProductVariantTrans)(results[0]));
        }
        
        public void ProductVariant_GetByVariantNameAsync(int piItemID, string psVariantName) {
            this.ProductVariant_GetByVariantNameAsync(piItemID, psVariantName, null);
        }
        
        /// <summary>
        /// Passes both keys in the same order as the blocking method, then the caller's state for
        /// matching the completion.
        /// </summary>
        public void ProductVariant_GetByVariantNameAsync(int piItemID, string psVariantName, object userState) {
            if ((this.ProductVariant_GetByVariantNameOperationCompleted == null)) {
                this.ProductVariant_GetByVariantNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariant_GetByVariantNameOperationCompleted);
            }
            this.InvokeAsync("ProductVariant_GetByVariantName", new object[] {
                        piItemID,
                        psVariantName}, this.ProductVariant_GetByVariantNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProductVariant_GetByVariantNameCompleted with the single variant object found, or
        /// with the error from the call.
        /// </summary>
        private void OnProductVariant_GetByVariantNameOperationCompleted(object arg) {
            if ((this.ProductVariant_GetByVariantNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariant_GetByVariantNameCompleted(this, new ProductVariant_GetByVariantNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a variant group by name alone, without an item ID, so it returns a single group
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ProductVariantGroup_GetByVariantGroupName", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductVariantGroupTrans ProductVariantGroup_GetByVariantGroupName(string psVariantGroupName) {
            object[] results = this.Invoke("ProductVariantGroup_GetByVariantGroupName", new object[] {
                        psVariantGroupName});
            return ((ProductVariantGroupTrans)(results[0]));
        }
        
        public void ProductVariantGroup_GetByVariantGroupNameAsync(string psVariantGroupName) {
            this.ProductVariantGroup_GetByVariantGroupNameAsync(psVariantGroupName, null);
        }
        
        /// <summary>
        /// Reuses ProductVariantGroup_GetByVariantGroupNameOperationCompleted once it has been
        /// created by the first call.
        /// </summary>
        public void ProductVariantGroup_GetByVariantGroupNameAsync(string psVariantGroupName, object userState) {
            if ((this.ProductVariantGroup_GetByVariantGroupNameOperationCompleted == null)) {
                this.ProductVariantGroup_GetByVariantGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProductVariantGroup_GetByVariantGroupNameOperationCompleted);
            }
            this.InvokeAsync("ProductVariantGroup_GetByVariantGroupName", new object[] {
                        psVariantGroupName}, this.ProductVariantGroup_GetByVariantGroupNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the group result or error to the typed
        /// ProductVariantGroup_GetByVariantGroupNameCompletedEventArgs.
        /// </summary>
        private void OnProductVariantGroup_GetByVariantGroupNameOperationCompleted(object arg) {
            if ((this.ProductVariantGroup_GetByVariantGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProductVariantGroup_GetByVariantGroupNameCompleted(this, new ProductVariantGroup_GetByVariantGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a session by a string identifier passed as psUID and returns one SessionTrans.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Session_GetSessionByUID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SessionTrans Session_GetSessionByUID(string psUID) {
            // The identifier goes out as the single psUID element inside the wrapper.
            object[] results = this.Invoke("Session_GetSessionByUID", new object[] {
                        psUID});
            return ((SessionTrans)(results[0]));
        }
        
        public void Session_GetSessionByUIDAsync(string psUID) {
            this.Session_GetSessionByUIDAsync(psUID, null);
        }
        
        /// <summary>
        /// Starts the session lookup asynchronously; the result arrives through
        /// Session_GetSessionByUIDCompleted.
        /// </summary>
        public void Session_GetSessionByUIDAsync(string psUID, object userState) {
            if ((this.Session_GetSessionByUIDOperationCompleted == null)) {
                this.Session_GetSessionByUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSession_GetSessionByUIDOperationCompleted);
            }
            this.InvokeAsync("Session_GetSessionByUID", new object[] {
                        psUID}, this.Session_GetSessionByUIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the session lookup outcome, including any error or cancellation, to subscribers
        /// only if any are attached.
        /// </summary>
        private void OnSession_GetSessionByUIDOperationCompleted(object arg) {
            if ((this.Session_GetSessionByUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Session_GetSessionByUIDCompleted(this, new Session_GetSessionByUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Resolves a shipping provider from a provider code string and returns one
        /// ShippingProviderTrans.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/ShippingProvider_GetByCode", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingProviderTrans ShippingProvider_GetByCode(string psProviderCode) {
            // Sends the code as the psProviderCode element, and the operation name string must
            // stay in step with the method name.
            object[] results = this.Invoke("ShippingProvider_GetByCode", new object[] {
                        psProviderCode});
            return ((ShippingProviderTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes a state, starting the lookup
        /// without blocking.
        /// </summary>
        public void ShippingProvider_GetByCodeAsync(string psProviderCode) {
            this.ShippingProvider_GetByCodeAsync(psProviderCode, null);
        }
    }
}
