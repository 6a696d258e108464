/*
 * A SOAP client for a remote store service, covering shopping carts, stores, customers, mailing
 * lists, label settings, sign-on keys and gift certificates. Most operations come as a blocking
 * method plus two async overloads. The blocking method calls Invoke and casts the first element of
 * the returned array to its result type. Each async overload passes the same operation name to
 * InvokeAsync with a completion callback that is created on first use and then reused. That
 * callback wraps the framework's completion data in a typed event-args object and hands it to a
 * handler field, if one is set.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The string given to InvokeAsync must match the name of the synchronous client method
        /// whose SOAP attributes describe this call. The async overloads carry no attributes of
        /// their own and reuse that metadata through the name. userState comes back unchanged in
        /// the completed event args, so callers can tell apart several outstanding calls.
        /// </summary>
        public void Cart_SetShippingAsync(int piSessionID, string psShippingRateIdentifier, object userState) {
            // The callback is built once and cached in a field, so later calls reuse the same
            // delegate instead of allocating a new one.
            if ((this.Cart_SetShippingOperationCompleted == null)) {
                this.Cart_SetShippingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_SetShippingOperationCompleted);
            }
            // The argument order must match the parameter order of the synchronous method. For
            // example, session 42 with rate "X" becomes {42, "X"} and is serialized as the wrapped
            // request's children in that order.
            this.InvokeAsync("Cart_SetShipping", new object[] {
                        piSessionID,
                        psShippingRateIdentifier}, this.Cart_SetShippingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call finishes, through the synchronization context captured at
        /// start, so a UI caller gets it on its own thread. If kui is null the outcome, including
        /// any error, is dropped.
        /// </summary>
        private void OnCart_SetShippingOperationCompleted(object arg) {
            if ((this.kui != null)) {
                // The framework always passes an InvokeCompletedEventArgs here. Its Results,
                // Error, Cancelled flag and UserState are copied unchanged into the typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the async path arrive in the Error property instead of being thrown,
                // so the handler must check Error and Cancelled before reading the result.
                this.kui(this, new Cart_SetShippingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until the server replies. The attribute makes Invoke send the member named
        /// AmeriCommerceHeaderInfoValue as a SOAP header, and the request is document/literal with
        /// the parameter wrapped in an element named after the operation. A SOAP fault from the
        /// server surfaces as an exception thrown from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_ClearCart", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Cart_ClearCart(int piSessionID) {
            // Invoke finds this method's SOAP metadata by the name string, so renaming the method
            // without updating the string breaks the call at run time.
            object[] results = this.Invoke("Cart_ClearCart", new object[] {
                        piSessionID});
            // Element 0 holds the operation's return value. The cast unboxes it to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void Cart_ClearCartAsync(int piSessionID) {
            this.Cart_ClearCartAsync(piSessionID, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other async methods. The result reaches handlers only
        /// through the completion callback below.
        /// </summary>
        public void Cart_ClearCartAsync(int piSessionID, object userState) {
            if ((this.Cart_ClearCartOperationCompleted == null)) {
                this.Cart_ClearCartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_ClearCartOperationCompleted);
            }
            this.InvokeAsync("Cart_ClearCart", new object[] {
                        piSessionID}, this.Cart_ClearCartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to kuj, wrapped as Cart_ClearCartCompletedEventArgs. When kuj is
        /// null the outcome is discarded.
        /// </summary>
        private void OnCart_ClearCartOperationCompleted(object arg) {
            if ((this.kuj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kuj(this, new Cart_ClearCartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the session ID and the order data in one wrapped request and returns the server's
        /// response object. Both values are serialized by XmlSerializer from the types declared on
        /// the method. The header member named in the first attribute travels with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Cart_PlaceOrder", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlaceOrderResponseTrans Cart_PlaceOrder(int piSessionID, PlaceOrderTrans poOrderInformation) {
            // The session ID must come first and the order second to line up with the declared
            // parameters.
            object[] results = this.Invoke("Cart_PlaceOrder", new object[] {
                        piSessionID,
                        poOrderInformation});
            // The cast is to the declared response type. If the server returns no element, the
            // result can be null rather than an exception.
            return ((PlaceOrderResponseTrans)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void Cart_PlaceOrderAsync(int piSessionID, PlaceOrderTrans poOrderInformation) {
            this.Cart_PlaceOrderAsync(piSessionID, poOrderInformation, null);
        }
        
        /// <summary>
        /// The order object is captured into the argument array at call time. It is serialized
        /// later on the worker path, so changes made to it before the request goes out can affect
        /// what is sent.
        /// </summary>
        public void Cart_PlaceOrderAsync(int piSessionID, PlaceOrderTrans poOrderInformation, object userState) {
            if ((this.Cart_PlaceOrderOperationCompleted == null)) {
                this.Cart_PlaceOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCart_PlaceOrderOperationCompleted);
            }
            // Uses the operation name "Cart_PlaceOrder" so InvokeAsync resolves the same SOAP
            // metadata as the blocking method above.
            this.InvokeAsync("Cart_PlaceOrder", new object[] {
                        piSessionID,
                        poOrderInformation}, this.Cart_PlaceOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion as Cart_PlaceOrderCompletedEventArgs for kuk. The typed args expose
        /// the response object from element 0 of Results.
        /// </summary>
        private void OnCart_PlaceOrderOperationCompleted(object arg) {
            if ((this.kuk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kuk(this, new Cart_PlaceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up store data for a session. It follows the same header, namespace and
        /// wrapped-parameter settings as every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Store_GetBySessionID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreTrans Store_GetBySessionID(int piSessionID) {
            // The single integer argument becomes the only child of the request wrapper element.
            object[] results = this.Invoke("Store_GetBySessionID", new object[] {
                        piSessionID});
            // The cast to StoreTrans assumes the serializer produced that type for element 0.
            return ((StoreTrans)(results[0]));
        }
        
        public void Store_GetBySessionIDAsync(int piSessionID) {
            this.Store_GetBySessionIDAsync(piSessionID, null);
        }
        
        /// <summary>
        /// The lazily created callback is stored in its own field, separate from the other
        /// operations, so each operation routes only to its own completion method.
        /// </summary>
        public void Store_GetBySessionIDAsync(int piSessionID, object userState) {
            if ((this.Store_GetBySessionIDOperationCompleted == null)) {
                this.Store_GetBySessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStore_GetBySessionIDOperationCompleted);
            }
            this.InvokeAsync("Store_GetBySessionID", new object[] {
                        piSessionID}, this.Store_GetBySessionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completed store lookup to kul, when set, as
        /// Store_GetBySessionIDCompletedEventArgs.
        /// </summary>
        private void OnStore_GetBySessionIDOperationCompleted(object arg) {
            if ((this.kul != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kul(this, new Store_GetBySessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the store lookup but returns customer data for the session, cast from
        /// element 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Customer_GetBySessionID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerTrans Customer_GetBySessionID(int piSessionID) {
            // Passes the session ID as the only request parameter.
            object[] results = this.Invoke("Customer_GetBySessionID", new object[] {
                        piSessionID});
            return ((CustomerTrans)(results[0]));
        }
        
        public void Customer_GetBySessionIDAsync(int piSessionID) {
            this.Customer_GetBySessionIDAsync(piSessionID, null);
        }
        
        /// <summary>
        /// The overload without userState forwards here with null.
        /// </summary>
        public void Customer_GetBySessionIDAsync(int piSessionID, object userState) {
            if ((this.Customer_GetBySessionIDOperationCompleted == null)) {
                this.Customer_GetBySessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCustomer_GetBySessionIDOperationCompleted);
            }
            this.InvokeAsync("Customer_GetBySessionID", new object[] {
                        piSessionID}, this.Customer_GetBySessionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the customer lookup result to kum, or drops it when kum is null.
        /// </summary>
        private void OnCustomer_GetBySessionIDOperationCompleted(object arg) {
            if ((this.kum != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kum(this, new Customer_GetBySessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters. The request identifies the store only through the SOAP header
        /// member named in the attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Store_GetCurrent", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StoreTrans Store_GetCurrent() {
            // An empty array, not null, is passed so the argument count matches the method's zero
            // parameters.
            object[] results = this.Invoke("Store_GetCurrent", new object[0]);
            return ((StoreTrans)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Store_GetCurrentAsync() {
            this.Store_GetCurrentAsync(null);
        }
        
        public void Store_GetCurrentAsync(object userState) {
            if ((this.Store_GetCurrentOperationCompleted == null)) {
                this.Store_GetCurrentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStore_GetCurrentOperationCompleted);
            }
            // Also uses an empty argument array so the async request matches the parameterless
            // operation.
            this.InvokeAsync("Store_GetCurrent", new object[0], this.Store_GetCurrentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the store data to kun as Store_GetCurrentCompletedEventArgs.
        /// </summary>
        private void OnStore_GetCurrentOperationCompleted(object arg) {
            if ((this.kun != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kun(this, new Store_GetCurrentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of mailing-list records for one customer ID. The array is deserialized
        /// from the repeated elements in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/MailingLists_GetByCustomerID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MailingListTrans[] MailingLists_GetByCustomerID(int piCustomerID) {
            object[] results = this.Invoke("MailingLists_GetByCustomerID", new object[] {
                        piCustomerID});
            // The array cast requires element 0 to be a MailingListTrans array. An empty response
            // list and a missing element are not distinguished here.
            return ((MailingListTrans[])(results[0]));
        }
        
        public void MailingLists_GetByCustomerIDAsync(int piCustomerID) {
            this.MailingLists_GetByCustomerIDAsync(piCustomerID, null);
        }
        
        /// <summary>
        /// Same caching of the completion delegate as the other operations. The customer ID is
        /// captured at call time.
        /// </summary>
        public void MailingLists_GetByCustomerIDAsync(int piCustomerID, object userState) {
            if ((this.MailingLists_GetByCustomerIDOperationCompleted == null)) {
                this.MailingLists_GetByCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMailingLists_GetByCustomerIDOperationCompleted);
            }
            this.InvokeAsync("MailingLists_GetByCustomerID", new object[] {
                        piCustomerID}, this.MailingLists_GetByCustomerIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the mailing-list result to kuo.
        /// </summary>
        private void OnMailingLists_GetByCustomerIDOperationCompleted(object arg) {
            if ((this.kuo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kuo(this, new MailingLists_GetByCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the current label settings. The call has no arguments and relies on the header for
        /// context.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/WhiteLabel_GetCurrentSettings", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WhiteLabelOptions WhiteLabel_GetCurrentSettings() {
            // Uses an empty argument array for this parameterless call.
            object[] results = this.Invoke("WhiteLabel_GetCurrentSettings", new object[0]);
            return ((WhiteLabelOptions)(results[0]));
        }
        
        public void WhiteLabel_GetCurrentSettingsAsync() {
            this.WhiteLabel_GetCurrentSettingsAsync(null);
        }
        
        /// <summary>
        /// Forwards the async request with no arguments and the caller's userState.
        /// </summary>
        public void WhiteLabel_GetCurrentSettingsAsync(object userState) {
            if ((this.WhiteLabel_GetCurrentSettingsOperationCompleted == null)) {
                this.WhiteLabel_GetCurrentSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWhiteLabel_GetCurrentSettingsOperationCompleted);
            }
            this.InvokeAsync("WhiteLabel_GetCurrentSettings", new object[0], this.WhiteLabel_GetCurrentSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the settings result to kup as WhiteLabel_GetCurrentSettingsCompletedEventArgs.
        /// </summary>
        private void OnWhiteLabel_GetCurrentSettingsOperationCompleted(object arg) {
            if ((this.kup != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kup(this, new WhiteLabel_GetCurrentSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an options object and returns a Result describing the outcome. A typical flow
        /// reads the settings with the getter above, changes them, and passes them back here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/WhiteLabel_UpdateCurrentSettings", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Result WhiteLabel_UpdateCurrentSettings(WhiteLabelOptions poOptions) {
            // The whole options object is serialized into the request as the single wrapped
            // parameter.
            object[] results = this.Invoke("WhiteLabel_UpdateCurrentSettings", new object[] {
                        poOptions});
            // The returned Result is cast from element 0, and callers inspect it to learn the
            // update's outcome.
            return ((Result)(results[0]));
        }
        
        public void WhiteLabel_UpdateCurrentSettingsAsync(WhiteLabelOptions poOptions) {
            this.WhiteLabel_UpdateCurrentSettingsAsync(poOptions, null);
        }
        
        /// <summary>
        /// The options object is captured by reference into the argument array and serialized when
        /// the request is sent.
        /// </summary>
        public void WhiteLabel_UpdateCurrentSettingsAsync(WhiteLabelOptions poOptions, object userState) {
            if ((this.WhiteLabel_UpdateCurrentSettingsOperationCompleted == null)) {
                this.WhiteLabel_UpdateCurrentSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWhiteLabel_UpdateCurrentSettingsOperationCompleted);
            }
            this.InvokeAsync("WhiteLabel_UpdateCurrentSettings", new object[] {
                        poOptions}, this.WhiteLabel_UpdateCurrentSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the update outcome to kuq.
        /// </summary>
        private void OnWhiteLabel_UpdateCurrentSettingsOperationCompleted(object arg) {
            if ((this.kuq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kuq(this, new WhiteLabel_UpdateCurrentSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the server can only judge the credentials carried in the SOAP
        /// header member. The bool return reports the server's answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Authenticate", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Authenticate() {
            // Invoke is given an empty argument array because the operation has no parameters.
            object[] results = this.Invoke("Authenticate", new object[0]);
            // Unboxes element 0 to bool. A false value is an ordinary reply, not an exception.
            return ((bool)(results[0]));
        }
        
        public void AuthenticateAsync() {
            this.AuthenticateAsync(null);
        }
        
        /// <summary>
        /// Async form of the header-only check. Its result comes back through the callback below.
        /// </summary>
        public void AuthenticateAsync(object userState) {
            if ((this.AuthenticateOperationCompleted == null)) {
                this.AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateOperationCompleted);
            }
            this.InvokeAsync("Authenticate", new object[0], this.AuthenticateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the boolean outcome to kur as AuthenticateCompletedEventArgs.
        /// </summary>
        private void OnAuthenticateOperationCompleted(object arg) {
            if ((this.kur != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kur(this, new AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a username and password as two wrapped parameters and returns the key string from
        /// element 0. The values travel as element text in the request body, alongside the header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GetSingleSignonKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSingleSignonKey(string psUsername, string psPassword) {
            // Username goes first and password second, matching the declared parameter order.
            object[] results = this.Invoke("GetSingleSignonKey", new object[] {
                        psUsername,
                        psPassword});
            // The cast to string yields null if the response element was absent or nil.
            return ((string)(results[0]));
        }
        
        public void GetSingleSignonKeyAsync(string psUsername, string psPassword) {
            this.GetSingleSignonKeyAsync(psUsername, psPassword, null);
        }
        
        /// <summary>
        /// Both credential strings are placed into the argument array in the same order as in the
        /// blocking method.
        /// </summary>
        public void GetSingleSignonKeyAsync(string psUsername, string psPassword, object userState) {
            if ((this.GetSingleSignonKeyOperationCompleted == null)) {
                this.GetSingleSignonKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleSignonKeyOperationCompleted);
            }
            this.InvokeAsync("GetSingleSignonKey", new object[] {
                        psUsername,
                        psPassword}, this.GetSingleSignonKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the key result to kus.
        /// </summary>
        private void OnGetSingleSignonKeyOperationCompleted(object arg) {
            if ((this.kus != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kus(this, new GetSingleSignonKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the previous operation but for a customer login scoped to one store. It takes an
        /// email or username, a password and a store ID, and returns a key string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GetCustomerSingleSignonKey", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustomerSingleSignonKey(string psEmailOrUsername, string psPassword, int piStoreID) {
            // The three values must stay in this order to match the method's parameters, for
            // example {"a@b", "pw", 3}.
            object[] results = this.Invoke("GetCustomerSingleSignonKey", new object[] {
                        psEmailOrUsername,
                        psPassword,
                        piStoreID});
            // Returns the key string from element 0, which may be null.
            return ((string)(results[0]));
        }
        
        public void GetCustomerSingleSignonKeyAsync(string psEmailOrUsername, string psPassword, int piStoreID) {
            this.GetCustomerSingleSignonKeyAsync(psEmailOrUsername, psPassword, piStoreID, null);
        }
        
        /// <summary>
        /// Forwards all three values plus userState through InvokeAsync, reusing the cached
        /// callback.
        /// </summary>
        public void GetCustomerSingleSignonKeyAsync(string psEmailOrUsername, string psPassword, int piStoreID, object userState) {
            if ((this.GetCustomerSingleSignonKeyOperationCompleted == null)) {
                this.GetCustomerSingleSignonKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerSingleSignonKeyOperationCompleted);
            }
            this.InvokeAsync("GetCustomerSingleSignonKey", new object[] {
                        psEmailOrUsername,
                        psPassword,
                        piStoreID}, this.GetCustomerSingleSignonKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the customer key result to kut.
        /// </summary>
        private void OnGetCustomerSingleSignonKeyOperationCompleted(object arg) {
            if ((this.kut != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kut(this, new GetCustomerSingleSignonKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the gift-certificate transaction records tied to one order ID as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificateTransactionHistory_GetByOrderID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTransactionHistoryTrans[] GiftCertificateTransactionHistory_GetByOrderID(int piOrderID) {
            object[] results = this.Invoke("GiftCertificateTransactionHistory_GetByOrderID", new object[] {
                        piOrderID});
            // The array cast expects element 0 to hold the deserialized history records.
            return ((GiftCertificateTransactionHistoryTrans[])(results[0]));
        }
        
        public void GiftCertificateTransactionHistory_GetByOrderIDAsync(int piOrderID) {
            this.GiftCertificateTransactionHistory_GetByOrderIDAsync(piOrderID, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts the call with the order ID.
        /// </summary>
        public void GiftCertificateTransactionHistory_GetByOrderIDAsync(int piOrderID, object userState) {
            if ((this.GiftCertificateTransactionHistory_GetByOrderIDOperationCompleted == null)) {
                this.GiftCertificateTransactionHistory_GetByOrderIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificateTransactionHistory_GetByOrderIDOperationCompleted);
            }
            this.InvokeAsync("GiftCertificateTransactionHistory_GetByOrderID", new object[] {
                        piOrderID}, this.GiftCertificateTransactionHistory_GetByOrderIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the history array to kuu.
        /// </summary>
        private void OnGiftCertificateTransactionHistory_GetByOrderIDOperationCompleted(object arg) {
            if ((this.kuu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kuu(this, new GiftCertificateTransactionHistory_GetByOrderIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a gift certificate by its code string. The result is cast from element 0 and
        /// may be null if the server returns no element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_GetByCode", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTrans GiftCertificate_GetByCode(string psCode) {
            object[] results = this.Invoke("GiftCertificate_GetByCode", new object[] {
                        psCode});
            // The cast to GiftCertificateTrans matches the declared return type.
            return ((GiftCertificateTrans)(results[0]));
        }
        
        public void GiftCertificate_GetByCodeAsync(string psCode) {
            this.GiftCertificate_GetByCodeAsync(psCode, null);
        }
        
        /// <summary>
        /// The code string is captured as the only argument for the async request.
        /// </summary>
        public void GiftCertificate_GetByCodeAsync(string psCode, object userState) {
            if ((this.GiftCertificate_GetByCodeOperationCompleted == null)) {
                this.GiftCertificate_GetByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_GetByCodeOperationCompleted);
            }
            this.InvokeAsync("GiftCertificate_GetByCode", new object[] {
                        psCode}, this.GiftCertificate_GetByCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the certificate lookup to kuv.
        /// </summary>
        private void OnGiftCertificate_GetByCodeOperationCompleted(object arg) {
            if ((this.kuv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kuv(this, new GiftCertificate_GetByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrows the certificate lookup to a code plus a customer ID, sent as two wrapped
        /// parameters in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/GiftCertificate_GetByCodeAndCustomerID", RequestNamespace="http://www.americommerce.com", ResponseNamespace="http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GiftCertificateTrans GiftCertificate_GetByCodeAndCustomerID(string psCode, int piCustomerID) {
            // The code comes first and the customer ID second, matching the parameter list.
            object[] results = this.Invoke("GiftCertificate_GetByCodeAndCustomerID", new object[] {
                        psCode,
                        piCustomerID});
            // Returns the deserialized certificate from element 0.
            return ((GiftCertificateTrans)(results[0]));
        }
        
        public void GiftCertificate_GetByCodeAndCustomerIDAsync(string psCode, int piCustomerID) {
            this.GiftCertificate_GetByCodeAndCustomerIDAsync(psCode, piCustomerID, null);
        }
        
        /// <summary>
        /// Forwards both lookup keys and userState, with the callback created on the first call
        /// only.
        /// </summary>
        public void GiftCertificate_GetByCodeAndCustomerIDAsync(string psCode, int piCustomerID, object userState) {
            if ((this.GiftCertificate_GetByCodeAndCustomerIDOperationCompleted == null)) {
                this.GiftCertificate_GetByCodeAndCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGiftCertificate_GetByCodeAndCustomerIDOperationCompleted);
            }
            this.InvokeAsync("GiftCertificate_GetByCodeAndCustomerID", new object[] {
                        psCode,
                        piCustomerID}, this.GiftCertificate_GetByCodeAndCustomerIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the result to kuw as GiftCertificate_GetByCodeAndCustomerIDCompletedEventArgs. If
        /// kuw is null the outcome is discarded.
        /// </summary>
        private void OnGiftCertificate_GetByCodeAndCustomerIDOperationCompleted(object arg) {
            if ((this.kuw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.kuw(this, new GiftCertificate_GetByCodeAndCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
