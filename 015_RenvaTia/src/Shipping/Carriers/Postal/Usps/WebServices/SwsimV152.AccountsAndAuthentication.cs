/*
 * Exposes a SOAP service's account, verification, sign-in, carrier, image and cancellation
 * operations as methods on a SoapHttpClientProtocol proxy. Most operations have a blocking form
 * that packs its arguments into an object array for Invoke and unpacks the reply array: index 0 is
 * the returned Authenticator string, and later indexes fill the out parameters in declaration
 * order. The asynchronous forms call InvokeAsync with the same operation name and argument order,
 * together with a completion delegate that each operation caches in its own field. When a call
 * finishes, that delegate's handler turns the base class's InvokeCompletedEventArgs into a typed
 * argument object and raises the matching Completed event if it has subscribers.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class SwsimV152 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion delegate shared by every asynchronous AddUserPaymentMethod call on this
        /// client instance. It stays null until the first such call creates it and is reused after
        /// that, so at most one delegate exists per operation per instance. The fields below follow
        /// the same lifecycle for their own operations.
        /// </summary>
        private System.Threading.SendOrPostCallback AddUserPaymentMethodOperationCompleted;

        private System.Threading.SendOrPostCallback GetAccountInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartAccountVerificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishAccountVerificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCarrierOperationCompleted;

        private System.Threading.SendOrPostCallback AddImageOperationCompleted;

        /// <summary>
        /// Unlike most operations here, the two integration-based sign-in calls that use this field
        /// and the next take a Guid and an authenticator string, not the
        /// Authenticator-or-Credentials Item.
        /// </summary>
        private System.Threading.SendOrPostCallback AuthenticateBridgeAuthenticatorOperationCompleted;

        private System.Threading.SendOrPostCallback AuthenticateUserOperationCompleted;

        private System.Threading.SendOrPostCallback AuthenticateWithTransferAuthenticatorOperationCompleted;

        private System.Threading.SendOrPostCallback CancelAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelIndiciumOperationCompleted;

        /// <summary>
        /// Overload that supplies a null userState, so the UserState in the completed event
        /// arguments is null.
        /// </summary>
        public void AddUserPaymentMethodAsync(object Item, MachineInfo MachineInfo, System.Nullable<RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, bool DefaultPaymentMethodTypeSpecified, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> Reserved1, bool Reserved1Specified) {
            this.AddUserPaymentMethodAsync(Item, MachineInfo, DefaultPaymentMethodType, DefaultPaymentMethodTypeSpecified, Item1, SendEmail, SendEmailSpecified, Reserved1, Reserved1Specified, null);
        }
        
        /// <summary>
        /// Starts AddUserPaymentMethod and returns at once. InvokeAsync finds the web method's
        /// serialization metadata by the name string, so this array must list the nine values in
        /// that method's parameter order, with each Specified flag right after the nullable value
        /// it governs.
        /// </summary>
        public void AddUserPaymentMethodAsync(object Item, MachineInfo MachineInfo, System.Nullable<RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, bool DefaultPaymentMethodTypeSpecified, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> Reserved1, bool Reserved1Specified, object userState) {
            // Lazily creates the cached delegate, so repeated calls reuse one instance instead of
            // allocating a new one each time.
            if ((this.AddUserPaymentMethodOperationCompleted == null)) {
                this.AddUserPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPaymentMethodOperationCompleted);
            }
            // userState travels with the request and comes back unchanged in the completed event
            // arguments. The same object can be passed to the base class's CancelAsync to abort
            // this call.
            this.InvokeAsync("AddUserPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        DefaultPaymentMethodType,
                        DefaultPaymentMethodTypeSpecified,
                        Item1,
                        SendEmail,
                        SendEmailSpecified,
                        Reserved1,
                        Reserved1Specified}, this.AddUserPaymentMethodOperationCompleted, userState);
        }

        /// <summary>
        /// Called by the base class when the asynchronous request ends. Under the event-based async
        /// pattern it is posted to the synchronization context captured when InvokeAsync started,
        /// so handlers can run on the caller's thread, such as a UI thread.
        /// </summary>
        private void OnAddUserPaymentMethodOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded, including any Error the call produced.
            if ((this.AddUserPaymentMethodCompleted != null)) {
                // arg is the completion object posted by the base class. Its Results array has the
                // same layout that a blocking call would unpack.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, and the typed
                // wrapper gets the raw Results array.
                this.AddUserPaymentMethodCompleted(this, new AddUserPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding: the arguments become child elements of a single
        /// request wrapper element, and the reply element named Authenticator becomes the string
        /// return value. This call sends only Item and receives ten values, namely the
        /// Authenticator plus nine account and verification details.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetAccountInfo", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetAccountInfo([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out AccountInfoV76 AccountInfo, out Address Address, out string CustomerEmail, out string AccountStatus, out string AccountVerificationOption, out DateAdvance DateAdvanceConfig, out string VerificationPhoneNumber, out string VerificationPhoneExtension, out string VerificationEmail) {
            // Item is written as an Authenticator element when it holds a string, and as a
            // Credentials element when it holds a Credentials object, following the two attributes
            // on the parameter. A value of any other type matches neither element.
            object[] results = this.Invoke("GetAccountInfo", new object[] {
                        Item});
            // results[0] is the Authenticator, and indexes 1 to 9 fill the out parameters in
            // declaration order. For example, results[6] becomes DateAdvanceConfig and results[9]
            // becomes VerificationEmail.
            AccountInfo = ((AccountInfoV76)(results[1]));
            Address = ((Address)(results[2]));
            CustomerEmail = ((string)(results[3]));
            AccountStatus = ((string)(results[4]));
            AccountVerificationOption = ((string)(results[5]));
            DateAdvanceConfig = ((DateAdvance)(results[6]));
            VerificationPhoneNumber = ((string)(results[7]));
            VerificationPhoneExtension = ((string)(results[8]));
            VerificationEmail = ((string)(results[9]));
            // If any earlier cast fails, InvalidCastException is thrown before this line runs, so
            // the caller never receives a partly filled set of out values.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState. The ten-slot result is available only through the
        /// GetAccountInfoCompleted event.
        /// </summary>
        public void GetAccountInfoAsync(object Item) {
            this.GetAccountInfoAsync(Item, null);
        }
        
        /// <summary>
        /// Sends the same single-element request as GetAccountInfo without blocking the calling
        /// thread.
        /// </summary>
        public void GetAccountInfoAsync(object Item, object userState) {
            // The delegate is created at most once per client and then reused by every later
            // GetAccountInfo call.
            if ((this.GetAccountInfoOperationCompleted == null)) {
                this.GetAccountInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountInfoOperationCompleted);
            }
            this.InvokeAsync("GetAccountInfo", new object[] {
                        Item}, this.GetAccountInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into GetAccountInfoCompletedEventArgs for subscribers. It
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnGetAccountInfoOperationCompleted(object arg) {
            if ((this.GetAccountInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountInfoCompleted(this, new GetAccountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a phone number, extension, email and an AccountVerificationOption for the account
        /// identified by Item. Only the Authenticator comes back. FinishAccountVerification is the
        /// companion call that sends an AccountVerificationCode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/StartAccountVerification", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string StartAccountVerification([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string PhoneNumber, string Extension, string Email, AccountVerificationOption AccountVerificationOption) {
            // The five values are in parameter order. The asynchronous overload below must pack
            // the same five values in the same order, because both forms use this method's
            // metadata.
            object[] results = this.Invoke("StartAccountVerification", new object[] {
                        Item,
                        PhoneNumber,
                        Extension,
                        Email,
                        AccountVerificationOption});
            // The reply carries no other values, so only index 0 is read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void StartAccountVerificationAsync(object Item, string PhoneNumber, string Extension, string Email, AccountVerificationOption AccountVerificationOption) {
            this.StartAccountVerificationAsync(Item, PhoneNumber, Extension, Email, AccountVerificationOption, null);
        }
        
        /// <summary>
        /// Non-blocking StartAccountVerification. Its result, the Authenticator, arrives in
        /// StartAccountVerificationCompleted.
        /// </summary>
        public void StartAccountVerificationAsync(object Item, string PhoneNumber, string Extension, string Email, AccountVerificationOption AccountVerificationOption, object userState) {
            // Lazily creates the cached delegate on the first asynchronous call.
            if ((this.StartAccountVerificationOperationCompleted == null)) {
                this.StartAccountVerificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartAccountVerificationOperationCompleted);
            }
            this.InvokeAsync("StartAccountVerification", new object[] {
                        Item,
                        PhoneNumber,
                        Extension,
                        Email,
                        AccountVerificationOption}, this.StartAccountVerificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises StartAccountVerificationCompleted only if it has subscribers. Otherwise the
        /// Authenticator and any error are lost.
        /// </summary>
        private void OnStartAccountVerificationOperationCompleted(object arg) {
            if ((this.StartAccountVerificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartAccountVerificationCompleted(this, new StartAccountVerificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the Item and the verification code as two elements. The returned Authenticator is
        /// the only result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/FinishAccountVerification", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string FinishAccountVerification([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string AccountVerificationCode) {
            // The two-element array must match the parameter order, Item then
            // AccountVerificationCode.
            object[] results = this.Invoke("FinishAccountVerification", new object[] {
                        Item,
                        AccountVerificationCode});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void FinishAccountVerificationAsync(object Item, string AccountVerificationCode) {
            this.FinishAccountVerificationAsync(Item, AccountVerificationCode, null);
        }
        
        /// <summary>
        /// Non-blocking FinishAccountVerification that reuses the cached delegate once it has been
        /// created.
        /// </summary>
        public void FinishAccountVerificationAsync(object Item, string AccountVerificationCode, object userState) {
            if ((this.FinishAccountVerificationOperationCompleted == null)) {
                this.FinishAccountVerificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishAccountVerificationOperationCompleted);
            }
            this.InvokeAsync("FinishAccountVerification", new object[] {
                        Item,
                        AccountVerificationCode}, this.FinishAccountVerificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in FinishAccountVerificationCompletedEventArgs for any subscribers.
        /// </summary>
        private void OnFinishAccountVerificationOperationCompleted(object arg) {
            if ((this.FinishAccountVerificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishAccountVerificationCompleted(this, new FinishAccountVerificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests a URL of the given UrlType for an application context. The reply holds the
        /// Authenticator, the URL and a PPLSessionRequestID. The attribute order on Item differs
        /// from the other methods, but the mapping from runtime type to element name is the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetURL", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetURL([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, UrlType URLType, string ApplicationContext, out string URL, out string PPLSessionRequestID) {
            // The three request values are sent in parameter order: Item, URLType,
            // ApplicationContext.
            object[] results = this.Invoke("GetURL", new object[] {
                        Item,
                        URLType,
                        ApplicationContext});
            // Index 1 is the URL and index 2 the session request id. For example, a reply array
            // {auth, url, id} sets URL to url and PPLSessionRequestID to id. A null slot casts to
            // a null string without error.
            URL = ((string)(results[1]));
            PPLSessionRequestID = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void GetURLAsync(object Item, UrlType URLType, string ApplicationContext) {
            this.GetURLAsync(Item, URLType, ApplicationContext, null);
        }
        
        /// <summary>
        /// Non-blocking GetURL. Subscribers read the URL from the three-slot Results through
        /// GetURLCompletedEventArgs.
        /// </summary>
        public void GetURLAsync(object Item, UrlType URLType, string ApplicationContext, object userState) {
            if ((this.GetURLOperationCompleted == null)) {
                this.GetURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetURLOperationCompleted);
            }
            this.InvokeAsync("GetURL", new object[] {
                        Item,
                        URLType,
                        ApplicationContext}, this.GetURLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetURLCompleted only when a handler is attached.
        /// </summary>
        private void OnGetURLOperationCompleted(object arg) {
            if ((this.GetURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetURLCompleted(this, new GetURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registers a carrier account from fifteen values. AccountCountry has a DefaultValue of
        /// "US", so the serializer leaves that element out when the caller passes exactly "US". A
        /// null string is also left out, so both produce a request with no AccountCountry element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/AddCarrier", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddCarrier([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, bool UserOwnedAccount, Carrier Carrier, string AccountNumber, string AccountZIPCode, [DefaultValueAttribute("US")] string AccountCountry, Address Address, bool AgreeToEula, Invoice Invoice, bool NegotiatedRates, string DeviceIdentity, string ClientId, string ClientSecret, string PickupNumber, string DistributionCenter) {
            // The fifteen entries are mapped positionally onto the wrapper's child elements, so
            // their order must match the parameter list exactly. For example, AccountCountry is
            // the sixth entry and DistributionCenter the fifteenth.
            object[] results = this.Invoke("AddCarrier", new object[] {
                        Item,
                        UserOwnedAccount,
                        Carrier,
                        AccountNumber,
                        AccountZIPCode,
                        AccountCountry,
                        Address,
                        AgreeToEula,
                        Invoice,
                        NegotiatedRates,
                        DeviceIdentity,
                        ClientId,
                        ClientSecret,
                        PickupNumber,
                        DistributionCenter});
            // Only the Authenticator is returned, with no separate confirmation value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous overloads carry no DefaultValue attribute. Serialization still uses the
        /// blocking AddCarrier method's metadata, so the omission rule for "US" applies here as
        /// well.
        /// </summary>
        public void AddCarrierAsync(object Item, bool UserOwnedAccount, Carrier Carrier, string AccountNumber, string AccountZIPCode, string AccountCountry, Address Address, bool AgreeToEula, Invoice Invoice, bool NegotiatedRates, string DeviceIdentity, string ClientId, string ClientSecret, string PickupNumber, string DistributionCenter) {
            this.AddCarrierAsync(Item, UserOwnedAccount, Carrier, AccountNumber, AccountZIPCode, AccountCountry, Address, AgreeToEula, Invoice, NegotiatedRates, DeviceIdentity, ClientId, ClientSecret, PickupNumber, DistributionCenter, null);
        }
        
        /// <summary>
        /// Non-blocking AddCarrier. The sixteenth parameter, userState, is not sent to the server.
        /// </summary>
        public void AddCarrierAsync(object Item, bool UserOwnedAccount, Carrier Carrier, string AccountNumber, string AccountZIPCode, string AccountCountry, Address Address, bool AgreeToEula, Invoice Invoice, bool NegotiatedRates, string DeviceIdentity, string ClientId, string ClientSecret, string PickupNumber, string DistributionCenter, object userState) {
            if ((this.AddCarrierOperationCompleted == null)) {
                this.AddCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCarrierOperationCompleted);
            }
            // This array must list the same fifteen values in the same order as the blocking call.
            this.InvokeAsync("AddCarrier", new object[] {
                        Item,
                        UserOwnedAccount,
                        Carrier,
                        AccountNumber,
                        AccountZIPCode,
                        AccountCountry,
                        Address,
                        AgreeToEula,
                        Invoice,
                        NegotiatedRates,
                        DeviceIdentity,
                        ClientId,
                        ClientSecret,
                        PickupNumber,
                        DistributionCenter}, this.AddCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in AddCarrierCompletedEventArgs for subscribers.
        /// </summary>
        private void OnAddCarrierOperationCompleted(object arg) {
            if ((this.AddCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCarrierCompleted(this, new AddCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads an image whose name and data are both passed as strings. The reply gives an
        /// ImageId and an ImageUrl after the Authenticator.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/AddImage", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddImage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string ImageName, string ImageData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<ImageCategory> ImageCategory, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ImageCategorySpecified, out string ImageId, out string ImageUrl) {
            // ImageCategorySpecified is marked XmlIgnore, so it is never written as an element of
            // its own. Through the serializer's Specified naming convention, it decides whether
            // ImageCategory is written. For example, a category with the flag false sends no
            // ImageCategory element, while a null category with the flag true writes a nil element
            // because IsNullable is set.
            object[] results = this.Invoke("AddImage", new object[] {
                        Item,
                        ImageName,
                        ImageData,
                        ImageCategory,
                        ImageCategorySpecified});
            // Index 1 is the image id and index 2 its URL. Both are plain string casts, so a null
            // slot yields null rather than an exception.
            ImageId = ((string)(results[1]));
            ImageUrl = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState. The Specified flag still has to be set by the
        /// caller.
        /// </summary>
        public void AddImageAsync(object Item, string ImageName, string ImageData, System.Nullable<ImageCategory> ImageCategory, bool ImageCategorySpecified) {
            this.AddImageAsync(Item, ImageName, ImageData, ImageCategory, ImageCategorySpecified, null);
        }
        
        /// <summary>
        /// Non-blocking AddImage. The Specified rules of the blocking method apply, because its
        /// metadata drives serialization.
        /// </summary>
        public void AddImageAsync(object Item, string ImageName, string ImageData, System.Nullable<ImageCategory> ImageCategory, bool ImageCategorySpecified, object userState) {
            if ((this.AddImageOperationCompleted == null)) {
                this.AddImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddImageOperationCompleted);
            }
            this.InvokeAsync("AddImage", new object[] {
                        Item,
                        ImageName,
                        ImageData,
                        ImageCategory,
                        ImageCategorySpecified}, this.AddImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in AddImageCompletedEventArgs, whose Results hold the
        /// Authenticator, the id and the URL.
        /// </summary>
        private void OnAddImageOperationCompleted(object arg) {
            if ((this.AddImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddImageCompleted(this, new AddImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Authenticates with an integration Guid and a batch authenticator string instead of Item.
        /// It reports success through Authenticated and the user's details through AccountInfo,
        /// alongside the returned Authenticator.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/AuthenticateBridgeAuthenticator", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateBridgeAuthenticator(System.Guid integrationID, string batchAuthenticator, out bool Authenticated, out UserInfo AccountInfo) {
            // Only two values are sent, the Guid first and the batch authenticator second.
            object[] results = this.Invoke("AuthenticateBridgeAuthenticator", new object[] {
                        integrationID,
                        batchAuthenticator});
            // Unboxing to bool requires results[1] to hold a boxed bool. A null slot throws
            // NullReferenceException here rather than yielding false.
            Authenticated = ((bool)(results[1]));
            // The UserInfo at index 2 fills the out parameter named AccountInfo. It is a different
            // type from the AccountInfoV76 returned by GetAccountInfo.
            AccountInfo = ((UserInfo)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void AuthenticateBridgeAuthenticatorAsync(System.Guid integrationID, string batchAuthenticator) {
            this.AuthenticateBridgeAuthenticatorAsync(integrationID, batchAuthenticator, null);
        }
        
        /// <summary>
        /// Non-blocking form of the bridge authentication. The Guid and the string are packed in
        /// the same order as the blocking call.
        /// </summary>
        public void AuthenticateBridgeAuthenticatorAsync(System.Guid integrationID, string batchAuthenticator, object userState) {
            if ((this.AuthenticateBridgeAuthenticatorOperationCompleted == null)) {
                this.AuthenticateBridgeAuthenticatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateBridgeAuthenticatorOperationCompleted);
            }
            this.InvokeAsync("AuthenticateBridgeAuthenticator", new object[] {
                        integrationID,
                        batchAuthenticator}, this.AuthenticateBridgeAuthenticatorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AuthenticateBridgeAuthenticatorCompleted when it has subscribers.
        /// </summary>
        private void OnAuthenticateBridgeAuthenticatorOperationCompleted(object arg) {
            if ((this.AuthenticateBridgeAuthenticatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateBridgeAuthenticatorCompleted(this, new AuthenticateBridgeAuthenticatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Signs in with a Credentials object and returns an Authenticator string. That string is
        /// the same type other operations accept as Item, so a caller can pass it as the Item of a
        /// later call. The DefaultValue on LastLoginTime equals DateTime.MinValue, which is also
        /// default(DateTime).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/AuthenticateUser", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateUser(Credentials Credentials, [DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")] out System.DateTime LastLoginTime, out bool ClearCredential, out string LoginBannerText, out bool PasswordExpired, out bool CodewordsSet) {
            // Unlike most calls here, Credentials is passed directly rather than through the Item
            // choice, so it is always written as a Credentials element.
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        Credentials});
            // Five out values follow the return: the login time at index 1, the banner text at
            // index 3, and bool flags at indexes 2, 4 and 5.
            LastLoginTime = ((System.DateTime)(results[1]));
            ClearCredential = ((bool)(results[2]));
            LoginBannerText = ((string)(results[3]));
            PasswordExpired = ((bool)(results[4]));
            CodewordsSet = ((bool)(results[5]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void AuthenticateUserAsync(Credentials Credentials) {
            this.AuthenticateUserAsync(Credentials, null);
        }
        
        /// <summary>
        /// Non-blocking sign-in. The returned Authenticator reaches the caller only through
        /// AuthenticateUserCompleted.
        /// </summary>
        public void AuthenticateUserAsync(Credentials Credentials, object userState) {
            if ((this.AuthenticateUserOperationCompleted == null)) {
                this.AuthenticateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserOperationCompleted);
            }
            this.InvokeAsync("AuthenticateUser", new object[] {
                        Credentials}, this.AuthenticateUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nobody subscribes, the Authenticator produced by the sign-in is discarded.
        /// </summary>
        private void OnAuthenticateUserOperationCompleted(object arg) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Exchanges an integration Guid and a transfer authenticator string for an Authenticator
        /// string. Nothing else is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/AuthenticateWithTransferAuthenticator", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateWithTransferAuthenticator(System.Guid integrationID, string transferAuthenticator) {
            // The Guid is sent first and the transfer authenticator second, matching the parameter
            // order.
            object[] results = this.Invoke("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator) {
            this.AuthenticateWithTransferAuthenticatorAsync(integrationID, transferAuthenticator, null);
        }
        
        /// <summary>
        /// Non-blocking transfer authentication that uses its own cached delegate.
        /// </summary>
        public void AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator, object userState) {
            if ((this.AuthenticateWithTransferAuthenticatorOperationCompleted == null)) {
                this.AuthenticateWithTransferAuthenticatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateWithTransferAuthenticatorOperationCompleted);
            }
            this.InvokeAsync("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator}, this.AuthenticateWithTransferAuthenticatorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in AuthenticateWithTransferAuthenticatorCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnAuthenticateWithTransferAuthenticatorOperationCompleted(object arg) {
            if ((this.AuthenticateWithTransferAuthenticatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateWithTransferAuthenticatorCompleted(this, new AuthenticateWithTransferAuthenticatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Cancels the account named by Item, sending the address, state, city and zip as separate
        /// strings. SendEmail has DefaultValue(false), so passing false leaves the element out of
        /// the request and only true is written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CancelAccount", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelAccount([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string Address, string State, string City, string Zip, [DefaultValueAttribute(false)] bool SendEmail) {
            // Six entries in parameter order. The asynchronous overload below sends the same six
            // values in the same order.
            object[] results = this.Invoke("CancelAccount", new object[] {
                        Item,
                        Address,
                        State,
                        City,
                        Zip,
                        SendEmail});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void CancelAccountAsync(object Item, string Address, string State, string City, string Zip, bool SendEmail) {
            this.CancelAccountAsync(Item, Address, State, City, Zip, SendEmail, null);
        }
        
        /// <summary>
        /// Non-blocking CancelAccount. The SendEmail default-value rule still applies through the
        /// blocking method's metadata.
        /// </summary>
        public void CancelAccountAsync(object Item, string Address, string State, string City, string Zip, bool SendEmail, object userState) {
            if ((this.CancelAccountOperationCompleted == null)) {
                this.CancelAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelAccountOperationCompleted);
            }
            this.InvokeAsync("CancelAccount", new object[] {
                        Item,
                        Address,
                        State,
                        City,
                        Zip,
                        SendEmail}, this.CancelAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelAccountCompleted only when a handler is attached.
        /// </summary>
        private void OnCancelAccountOperationCompleted(object arg) {
            if ((this.CancelAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelAccountCompleted(this, new CancelAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Cancels a pickup by confirmation number and reports its PickupStatus. Carrier and
        /// PickupType carry DefaultValue attributes, so when the caller passes those default enum
        /// values, the serializer omits the corresponding elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CancelCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string ConfirmationNumber, [DefaultValueAttribute(Carrier.USPS)] Carrier Carrier, [DefaultValueAttribute(CarrierPickupType.Default)] CarrierPickupType PickupType, out string PickupStatus) {
            // Four request values in parameter order: Item, ConfirmationNumber, Carrier,
            // PickupType.
            object[] results = this.Invoke("CancelCarrierPickup", new object[] {
                        Item,
                        ConfirmationNumber,
                        Carrier,
                        PickupType});
            // Index 1 holds the status string returned for the cancelled pickup.
            PickupStatus = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void CancelCarrierPickupAsync(object Item, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType) {
            this.CancelCarrierPickupAsync(Item, ConfirmationNumber, Carrier, PickupType, null);
        }
        
        /// <summary>
        /// Non-blocking CancelCarrierPickup. Its status comes back in the two-slot Results of the
        /// completed event.
        /// </summary>
        public void CancelCarrierPickupAsync(object Item, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType, object userState) {
            if ((this.CancelCarrierPickupOperationCompleted == null)) {
                this.CancelCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelCarrierPickupOperationCompleted);
            }
            this.InvokeAsync("CancelCarrierPickup", new object[] {
                        Item,
                        ConfirmationNumber,
                        Carrier,
                        PickupType}, this.CancelCarrierPickupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in CancelCarrierPickupCompletedEventArgs.
        /// </summary>
        private void OnCancelCarrierPickupOperationCompleted(object arg) {
            if ((this.CancelCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelCarrierPickupCompleted(this, new CancelCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Cancels indicia identified by Items. The parameter's attributes pair Guid[] with the
        /// StampsTxIDs element and string[] with TrackingNumbers, so the runtime array type picks
        /// which identifiers are sent. SendEmail follows the same Specified and IsNullable rules as
        /// ImageCategory in AddImage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CancelIndicium", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute("StampsTxIDs", typeof(System.Guid[]))] [System.Xml.Serialization.XmlElementAttribute("TrackingNumbers", typeof(string[]))] object[] Items, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified) {
            // For example, SendEmail true with SendEmailSpecified false omits the SendEmail
            // element, while null with the flag true writes a nil element.
            object[] results = this.Invoke("CancelIndicium", new object[] {
                        Item,
                        Items,
                        SendEmail,
                        SendEmailSpecified});
            // Only the Authenticator comes back. No per-item outcome is returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void CancelIndiciumAsync(object Item, object[] Items, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.CancelIndiciumAsync(Item, Items, SendEmail, SendEmailSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking CancelIndicium. The four values keep the blocking method's order, including
        /// the Specified flag after SendEmail.
        /// </summary>
        public void CancelIndiciumAsync(object Item, object[] Items, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.CancelIndiciumOperationCompleted == null)) {
                this.CancelIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelIndiciumOperationCompleted);
            }
            this.InvokeAsync("CancelIndicium", new object[] {
                        Item,
                        Items,
                        SendEmail,
                        SendEmailSpecified}, this.CancelIndiciumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelIndiciumCompleted for subscribers. Without one, any error from the
        /// cancellation goes unnoticed.
        /// </summary>
        private void OnCancelIndiciumOperationCompleted(object arg) {
            if ((this.CancelIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelIndiciumCompleted(this, new CancelIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
