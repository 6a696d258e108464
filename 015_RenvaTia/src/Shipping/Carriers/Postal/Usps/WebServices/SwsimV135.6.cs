/*
 * Wraps a set of remote SOAP operations of a postal shipping web service, giving each one a
 * blocking method and an event-based asynchronous pair. A blocking method packs its inputs into an
 * object array in signature order and passes it with the operation name to the inherited Invoke.
 * It then unpacks the reply array, where slot 0 is the return value and the next slots fill the
 * out and ref parameters in declaration order. An asynchronous call creates its per-operation
 * SendOrPostCallback field on first use and starts InvokeAsync with it. When the reply arrives,
 * the private On...OperationCompleted handler wraps the raw results in a typed event-args object
 * and raises the matching Completed event.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    public partial class SwsimV135 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV135, ISwsimV135 {
        
        /// <summary>
        /// Completion delegate for the asynchronous shipment-list-by-token call. It stays null
        /// until GetShipmentListByTokenAsync first runs; that call creates it, and every later call
        /// reuses the same delegate instead of allocating a new one.
        /// </summary>
        private System.Threading.SendOrPostCallback GetShipmentListByTokenOperationCompleted;
        
        /// <summary>
        /// Each callback field below follows the same rule. It is null until its ...Async method
        /// first runs, and after that it always points at the private On...OperationCompleted
        /// handler of the same operation.
        /// </summary>
        private System.Threading.SendOrPostCallback GetSupportedCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPaymentMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyBrandingOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyNotificationSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePostageOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecoverUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterShippingProviderAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReprintIndiciumOperationCompleted;
        
        /// <summary>
        /// Last of the per-operation callbacks. Adding an operation needs its own field, because
        /// each handler builds a different event-args type and raises a different event.
        /// </summary>
        private System.Threading.SendOrPostCallback ResubmitPurchaseOperationCompleted;
        
        /// <summary>
        /// Starts the token-based shipment list request without blocking. userState is handed back
        /// unchanged in the event args, so a caller with several requests in flight can tell their
        /// replies apart.
        /// </summary>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber, object userState) {
            // Lazy creation means the delegate costs nothing for instances that never use this
            // operation. Once created, it is reused for every later call.
            if ((this.GetShipmentListByTokenOperationCompleted == null)) {
                this.GetShipmentListByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShipmentListByTokenOperationCompleted);
            }
            // The operation name string is how the base protocol finds the SOAP metadata for this
            // call, so it must match the method name exactly. The array order must match the
            // declared parameter order. Faults and cancellation are not thrown here; they arrive
            // later as Error and Cancelled in the completion handler.
            this.InvokeAsync("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber}, this.GetShipmentListByTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the reply for GetShipmentListByTokenAsync arrives, with arg being the
        /// InvokeCompletedEventArgs the base protocol built. The base protocol posts it through the
        /// synchronization context captured when the call started, so a UI caller's handlers run on
        /// that caller's thread.
        /// </summary>
        private void OnGetShipmentListByTokenOperationCompleted(object arg) {
            // With no subscriber, the reply is dropped silently, and so is any error it carries.
            if ((this.GetShipmentListByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on unparsed, in the same slot order the blocking method would
                // read: slot 0 for the return value, then the out values.
                this.GetShipmentListByTokenCompleted(this, new GetShipmentListByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and the wrapped literal style make each parameter a child element of one
        /// wrapper element in the request namespace, in signature order. Item is typed as object
        /// because its two XmlElement attributes let it hold either a string, written as an
        /// Authenticator element, or a Credentials object, written as a Credentials element.
        /// XmlSerializer picks the element name from the runtime type, so a value of any other type
        /// fails serialization. The string return value is read from the reply's Authenticator
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetSupportedCountries", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetSupportedCountries([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out CountryInfo[] CountryInfo) {
            // Invoke blocks until the reply is parsed and throws, typically a SoapException, when
            // the service answers with a fault. On failure no out value below is assigned from the
            // reply.
            object[] results = this.Invoke("GetSupportedCountries", new object[] {
                        Item});
            // Slot 1 holds the single out value, the country list, and the cast relies on the
            // reply having been deserialized into that array type.
            CountryInfo = ((CountryInfo[])(results[1]));
            // The return value always sits at index 0, ahead of every out value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; its completion arrives with a null UserState. Two such calls
        /// in flight cannot then be told apart by state.
        /// </summary>
        public void GetSupportedCountriesAsync(object Item) {
            this.GetSupportedCountriesAsync(Item, null);
        }
        
        /// <summary>
        /// Same pattern as the other asynchronous starters: create the callback once, then hand the
        /// single Item input to InvokeAsync.
        /// </summary>
        public void GetSupportedCountriesAsync(object Item, object userState) {
            if ((this.GetSupportedCountriesOperationCompleted == null)) {
                this.GetSupportedCountriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedCountriesOperationCompleted);
            }
            // Only Item is sent. The country list comes back later inside Results, not through an
            // out parameter, since asynchronous calls have none.
            this.InvokeAsync("GetSupportedCountries", new object[] {
                        Item}, this.GetSupportedCountriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on completion of GetSupportedCountriesAsync; the typed args object receives the
        /// raw result array together with the error, cancel flag and caller state.
        /// </summary>
        private void OnGetSupportedCountriesOperationCompleted(object arg) {
            if ((this.GetSupportedCountriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupportedCountriesCompleted(this, new GetSupportedCountriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// URLType is an enumeration, so XmlSerializer writes it as the text of its enumeration
        /// value name rather than a number. ApplicationContext is sent as given, and the two
        /// strings that come back are returned as out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/GetURL", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetURL([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, UrlType URLType, string ApplicationContext, out string URL, out string PPLSessionRequestID) {
            // The reply array has three slots here: [0] the Authenticator string returned by the
            // method, [1] URL and [2] PPLSessionRequestID. The two lines below read them in that
            // order.
            object[] results = this.Invoke("GetURL", new object[] {
                        Item,
                        URLType,
                        ApplicationContext});
            URL = ((string)(results[1]));
            // Slot positions follow the order of the out parameters in the signature. Reordering
            // those parameters without matching these indexes would hand back swapped values.
            PPLSessionRequestID = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload that forwards with a null userState.
        /// </summary>
        public void GetURLAsync(object Item, UrlType URLType, string ApplicationContext) {
            this.GetURLAsync(Item, URLType, ApplicationContext, null);
        }
        
        /// <summary>
        /// The asynchronous form takes no out parameters. URL and PPLSessionRequestID reach the
        /// caller only through the event args raised on completion.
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
        /// Raised when GetURLAsync finishes. A faulted call still raises the event, with Error set
        /// and Results not meant to be read.
        /// </summary>
        private void OnGetURLOperationCompleted(object arg) {
            if ((this.GetURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetURLCompleted(this, new GetURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PaymentMethodID is a plain string without IsNullable, so XmlSerializer leaves the
        /// element out of the request when it is null instead of sending an empty or nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ListPaymentMethods", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ListPaymentMethods([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string PaymentMethodID, out PaymentMethod[] PaymentMethods) {
            // Two inputs go out: the Item authenticator or credentials, then PaymentMethodID.
            object[] results = this.Invoke("ListPaymentMethods", new object[] {
                        Item,
                        PaymentMethodID});
            // Slot 1 carries the payment method array, the only out value of this operation.
            PaymentMethods = ((PaymentMethod[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListPaymentMethodsAsync(object Item, string PaymentMethodID) {
            this.ListPaymentMethodsAsync(Item, PaymentMethodID, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the call; the payment methods come back
        /// through the completion event.
        /// </summary>
        public void ListPaymentMethodsAsync(object Item, string PaymentMethodID, object userState) {
            if ((this.ListPaymentMethodsOperationCompleted == null)) {
                this.ListPaymentMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPaymentMethodsOperationCompleted);
            }
            this.InvokeAsync("ListPaymentMethods", new object[] {
                        Item,
                        PaymentMethodID}, this.ListPaymentMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply of ListPaymentMethodsAsync in its typed args. If no handler is attached,
        /// nothing happens.
        /// </summary>
        private void OnListPaymentMethodsOperationCompleted(object arg) {
            if ((this.ListPaymentMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListPaymentMethodsCompleted(this, new ListPaymentMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two XmlElement attributes on Item are listed in the other order here, which changes
        /// nothing: the runtime type of Item still chooses the element. SetAsDefault carries
        /// DefaultValue(false), so when it is false XmlSerializer omits the element and the service
        /// receives no SetAsDefault value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ModifyBranding", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ModifyBranding([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, Branding Branding, [System.ComponentModel.DefaultValueAttribute(false)] bool SetAsDefault) {
            // The Branding object is serialized in full as the second child of the request
            // wrapper, followed by the SetAsDefault flag.
            object[] results = this.Invoke("ModifyBranding", new object[] {
                        Item,
                        Branding,
                        SetAsDefault});
            // No out values exist, so the reply array has one slot and only the Authenticator
            // string is returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ModifyBrandingAsync(object Item, Branding Branding, bool SetAsDefault) {
            this.ModifyBrandingAsync(Item, Branding, SetAsDefault, null);
        }
        
        /// <summary>
        /// Asynchronous branding change; the outcome is reported only as the string inside the
        /// completion args.
        /// </summary>
        public void ModifyBrandingAsync(object Item, Branding Branding, bool SetAsDefault, object userState) {
            if ((this.ModifyBrandingOperationCompleted == null)) {
                this.ModifyBrandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyBrandingOperationCompleted);
            }
            this.InvokeAsync("ModifyBranding", new object[] {
                        Item,
                        Branding,
                        SetAsDefault}, this.ModifyBrandingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when ModifyBrandingAsync completes, passing results, error, cancel flag and state
        /// through.
        /// </summary>
        private void OnModifyBrandingOperationCompleted(object arg) {
            if ((this.ModifyBrandingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyBrandingCompleted(this, new ModifyBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ConfirmationNumber is a ref parameter: its current value is sent in the request and then
        /// replaced by the value the service returns. Carrier and PickupType carry DefaultValue
        /// attributes, so a value equal to the declared default is left out of the request. In that
        /// case the element is absent rather than sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ModifyCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ModifyCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, ref string ConfirmationNumber, [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.Carrier.USPS)] Carrier Carrier, [System.ComponentModel.DefaultValueAttribute(CarrierPickupType.Default)] CarrierPickupType PickupType, out string PickupDate, out string PickUpDayOfWeek, out string PickupStatus) {
            // Only the six in or ref values are sent; the out values appear in the array only on
            // the way back.
            object[] results = this.Invoke("ModifyCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        PackageInformation,
                        ConfirmationNumber,
                        Carrier,
                        PickupType});
            // Slots follow signature order among ref and out values: [1] ConfirmationNumber, [2]
            // PickupDate, [3] PickUpDayOfWeek and [4] PickupStatus. That order is why the ref
            // value comes first.
            ConfirmationNumber = ((string)(results[1]));
            PickupDate = ((string)(results[2]));
            PickUpDayOfWeek = ((string)(results[3]));
            PickupStatus = ((string)(results[4]));
            // The Authenticator string at slot 0 is the method's return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. ConfirmationNumber is taken by value here, so the
        /// caller's variable is never updated.
        /// </summary>
        public void ModifyCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType) {
            this.ModifyCarrierPickupAsync(Item, ContactInformation, PackageInformation, ConfirmationNumber, Carrier, PickupType, null);
        }
        
        /// <summary>
        /// In the asynchronous form, the confirmation number returned by the service is available
        /// only from the completion event args.
        /// </summary>
        public void ModifyCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType, object userState) {
            if ((this.ModifyCarrierPickupOperationCompleted == null)) {
                this.ModifyCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCarrierPickupOperationCompleted);
            }
            // Argument order is identical to the blocking call, so the request body is the same
            // for both paths.
            this.InvokeAsync("ModifyCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        PackageInformation,
                        ConfirmationNumber,
                        Carrier,
                        PickupType}, this.ModifyCarrierPickupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when ModifyCarrierPickupAsync ends; the typed args carry every returned slot,
        /// including the new confirmation number.
        /// </summary>
        private void OnModifyCarrierPickupOperationCompleted(object arg) {
            if ((this.ModifyCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCarrierPickupCompleted(this, new ModifyCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as ModifyBranding: a settings object plus a SetAsDefault flag that is omitted
        /// from the request when false, because false equals its declared default.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ModifyNotificationSetting", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ModifyNotificationSetting([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, NotificationSetting NotificationSetting, [System.ComponentModel.DefaultValueAttribute(false)] bool SetAsDefault) {
            // The NotificationSetting object is serialized as the second child element, then the
            // flag.
            object[] results = this.Invoke("ModifyNotificationSetting", new object[] {
                        Item,
                        NotificationSetting,
                        SetAsDefault});
            // The reply carries no out values, only the Authenticator string at slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ModifyNotificationSettingAsync(object Item, NotificationSetting NotificationSetting, bool SetAsDefault) {
            this.ModifyNotificationSettingAsync(Item, NotificationSetting, SetAsDefault, null);
        }
        
        /// <summary>
        /// Starts the notification change asynchronously, reusing the callback after its first
        /// creation.
        /// </summary>
        public void ModifyNotificationSettingAsync(object Item, NotificationSetting NotificationSetting, bool SetAsDefault, object userState) {
            if ((this.ModifyNotificationSettingOperationCompleted == null)) {
                this.ModifyNotificationSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyNotificationSettingOperationCompleted);
            }
            this.InvokeAsync("ModifyNotificationSetting", new object[] {
                        Item,
                        NotificationSetting,
                        SetAsDefault}, this.ModifyNotificationSettingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when ModifyNotificationSettingAsync completes.
        /// </summary>
        private void OnModifyNotificationSettingOperationCompleted(object arg) {
            if ((this.ModifyNotificationSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyNotificationSettingCompleted(this, new ModifyNotificationSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PromoCode has DefaultValue(""), so an empty promo code is not written to the request at
        /// all. StoreOrderId and StoreOrderTotal are out values filled from the reply; their
        /// DefaultValue attributes have no effect on what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/PlaceOrder", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PlaceOrder([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Sku[] Skus, [System.ComponentModel.DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod, [System.ComponentModel.DefaultValueAttribute("")] out string StoreOrderId, [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")] out decimal StoreOrderTotal) {
            // Five inputs are sent in signature order: Item, Skus, PromoCode, ShippingAddress and
            // StoreShippingMethod.
            object[] results = this.Invoke("PlaceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress,
                        StoreShippingMethod});
            // Slot 1 is the order id string.
            StoreOrderId = ((string)(results[1]));
            // Unboxing to decimal needs slot 2 to hold a boxed decimal; a null or a different
            // numeric type there would throw instead of converting.
            StoreOrderTotal = ((decimal)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PlaceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod) {
            this.PlaceOrderAsync(Item, Skus, PromoCode, ShippingAddress, StoreShippingMethod, null);
        }
        
        /// <summary>
        /// Asynchronous order placement; the order id and total arrive through the completion args
        /// instead of out parameters.
        /// </summary>
        public void PlaceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod, object userState) {
            if ((this.PlaceOrderOperationCompleted == null)) {
                this.PlaceOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlaceOrderOperationCompleted);
            }
            this.InvokeAsync("PlaceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress,
                        StoreShippingMethod}, this.PlaceOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when PlaceOrderAsync completes, with a null check so an unobserved call does not
        /// throw.
        /// </summary>
        private void OnPlaceOrderOperationCompleted(object arg) {
            if ((this.PlaceOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceOrderCompleted(this, new PlaceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same Skus, PromoCode and ShippingAddress inputs as PlaceOrder, minus the
        /// shipping method, and returns the available shipping method options as an out array.
        /// PromoCode again is omitted when empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/PriceOrder", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PriceOrder([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, Sku[] Skus, [System.ComponentModel.DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, out StoreShippingMethodOption[] StoreShippingMethodOptions) {
            // Four inputs are sent; the options array comes back in slot 1.
            object[] results = this.Invoke("PriceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress});
            // Cast of slot 1 to the options array type; the return value at slot 0 is read
            // separately.
            StoreShippingMethodOptions = ((StoreShippingMethodOption[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PriceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress) {
            this.PriceOrderAsync(Item, Skus, PromoCode, ShippingAddress, null);
        }
        
        /// <summary>
        /// Asynchronous pricing request; its options are read from the completion event args.
        /// </summary>
        public void PriceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, object userState) {
            if ((this.PriceOrderOperationCompleted == null)) {
                this.PriceOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPriceOrderOperationCompleted);
            }
            this.InvokeAsync("PriceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress}, this.PriceOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when PriceOrderAsync completes.
        /// </summary>
        private void OnPriceOrderOperationCompleted(object arg) {
            if ((this.PriceOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceOrderCompleted(this, new PriceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SendEmail is nullable and marked IsNullable, so a null is written as an explicit nil
        /// element rather than left out. SendEmailSpecified carries XmlIgnore, so it is never
        /// written as an element of its own. Under the XmlSerializer ...Specified convention, it
        /// decides whether SendEmail is written at all. Six values come back as out parameters
        /// after the Authenticator string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/PurchasePostage", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PurchasePostage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired, out string ProcessorTransactionID) {
            // SendEmailSpecified is still placed in the array, because each position must line up
            // with the method signature even when the serializer writes nothing for it.
            object[] results = this.Invoke("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal,
                        MI,
                        IntegratorTxID,
                        SendEmail,
                        SendEmailSpecified});
            // Slot mapping for this reply: [1] PurchaseStatus, [2] TransactionID, [3]
            // PostageBalance, [4] RejectionReason, [5] MIRequired and [6] ProcessorTransactionID.
            // Slot 0 is the returned string.
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            // TransactionID and MIRequired are unboxed from their slots, so those slots must hold
            // an int and a bool respectively.
            TransactionID = ((int)(results[2]));
            PostageBalance = ((PostageBalance)(results[3]));
            RejectionReason = ((string)(results[4]));
            MIRequired = ((bool)(results[5]));
            ProcessorTransactionID = ((string)(results[6]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, keeping the SendEmail and SendEmailSpecified pair
        /// exactly as given.
        /// </summary>
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.PurchasePostageAsync(Item, PurchaseAmount, ControlTotal, MI, IntegratorTxID, SendEmail, SendEmailSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous postage purchase; the status, balance and the other five returned values
        /// are reachable only from the completion args.
        /// </summary>
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.PurchasePostageOperationCompleted == null)) {
                this.PurchasePostageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPurchasePostageOperationCompleted);
            }
            // Same seven inputs, in the same order, as the blocking call.
            this.InvokeAsync("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal,
                        MI,
                        IntegratorTxID,
                        SendEmail,
                        SendEmailSpecified}, this.PurchasePostageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when PurchasePostageAsync completes. An error or cancellation is reported here,
        /// not thrown.
        /// </summary>
        private void OnPurchasePostageOperationCompleted(object arg) {
            if ((this.PurchasePostageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchasePostageCompleted(this, new PurchasePostageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, this one takes no Item and has no return value or out
        /// values. Only the email address and the Reserved string are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/RecoverUsername", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RecoverUsername(string EmailAddress, string Reserved) {
            // The reply array is discarded because the operation returns nothing. A fault still
            // surfaces as an exception from Invoke.
            this.Invoke("RecoverUsername", new object[] {
                        EmailAddress,
                        Reserved});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RecoverUsernameAsync(string EmailAddress, string Reserved) {
            this.RecoverUsernameAsync(EmailAddress, Reserved, null);
        }
        
        /// <summary>
        /// Starts the call asynchronously; completion reports only success, error or cancellation.
        /// </summary>
        public void RecoverUsernameAsync(string EmailAddress, string Reserved, object userState) {
            if ((this.RecoverUsernameOperationCompleted == null)) {
                this.RecoverUsernameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecoverUsernameOperationCompleted);
            }
            this.InvokeAsync("RecoverUsername", new object[] {
                        EmailAddress,
                        Reserved}, this.RecoverUsernameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when RecoverUsernameAsync completes.
        /// </summary>
        private void OnRecoverUsernameOperationCompleted(object arg) {
            if ((this.RecoverUsernameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because there are no results to expose;
                // invokeArgs.Results is not read.
                this.RecoverUsernameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole request travels as one object instead of separate parameters, and only the
        /// Authenticator string comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/RegisterShippingProviderAccount", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string RegisterShippingProviderAccount(RegisterShippingProviderAccountRequest registerShippingProviderAccountRequest) {
            // A single-element array holding the request object.
            object[] results = this.Invoke("RegisterShippingProviderAccount", new object[] {
                        registerShippingProviderAccountRequest});
            // Slot 0 holds the returned string; there are no out values.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RegisterShippingProviderAccountAsync(RegisterShippingProviderAccountRequest registerShippingProviderAccountRequest) {
            this.RegisterShippingProviderAccountAsync(registerShippingProviderAccountRequest, null);
        }
        
        /// <summary>
        /// Starts the registration asynchronously, reusing the callback after its first creation.
        /// </summary>
        public void RegisterShippingProviderAccountAsync(RegisterShippingProviderAccountRequest registerShippingProviderAccountRequest, object userState) {
            if ((this.RegisterShippingProviderAccountOperationCompleted == null)) {
                this.RegisterShippingProviderAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterShippingProviderAccountOperationCompleted);
            }
            this.InvokeAsync("RegisterShippingProviderAccount", new object[] {
                        registerShippingProviderAccountRequest}, this.RegisterShippingProviderAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when RegisterShippingProviderAccountAsync completes; the returned string is
        /// inside the typed args.
        /// </summary>
        private void OnRegisterShippingProviderAccountOperationCompleted(object arg) {
            if ((this.RegisterShippingProviderAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterShippingProviderAccountCompleted(this, new RegisterShippingProviderAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method returns a response object rather than an Authenticator string, and its
        /// return value has no XmlElement attribute. The reply element name therefore follows the
        /// default naming for wrapped operations. The request element name likewise comes from the
        /// parameter name indiciumRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ReprintIndicium", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReprintIndiciumResponse ReprintIndicium(ReprintIndiciumRequest indiciumRequest) {
            // The request object is the only input.
            object[] results = this.Invoke("ReprintIndicium", new object[] {
                        indiciumRequest});
            // Slot 0 holds the deserialized response object, which the method returns as is.
            return ((ReprintIndiciumResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReprintIndiciumAsync(ReprintIndiciumRequest indiciumRequest) {
            this.ReprintIndiciumAsync(indiciumRequest, null);
        }
        
        /// <summary>
        /// Asynchronous reprint; the response object arrives in the completion args.
        /// </summary>
        public void ReprintIndiciumAsync(ReprintIndiciumRequest indiciumRequest, object userState) {
            if ((this.ReprintIndiciumOperationCompleted == null)) {
                this.ReprintIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReprintIndiciumOperationCompleted);
            }
            this.InvokeAsync("ReprintIndicium", new object[] {
                        indiciumRequest}, this.ReprintIndiciumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when ReprintIndiciumAsync completes.
        /// </summary>
        private void OnReprintIndiciumOperationCompleted(object arg) {
            if ((this.ReprintIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReprintIndiciumCompleted(this, new ReprintIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a ResubmitCookie string alongside Item. Six out values come back after the
        /// Authenticator string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ResubmitPurchase", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ResubmitPurchase([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string ResubmitCookie, out int TransactionID, out decimal ChargedAmount, out decimal PendingAmount, out int WaitIntervalSeconds, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
            // Two inputs, Item then ResubmitCookie; all other values exist only in the reply.
            object[] results = this.Invoke("ResubmitPurchase", new object[] {
                        Item,
                        ResubmitCookie});
            // Slot mapping: [1] TransactionID, [2] ChargedAmount, [3] PendingAmount, [4]
            // WaitIntervalSeconds, [5] PurchaseStatus and [6] RejectionReason, following the order
            // of the out parameters.
            TransactionID = ((int)(results[1]));
            ChargedAmount = ((decimal)(results[2]));
            PendingAmount = ((decimal)(results[3]));
            // Each numeric slot is unboxed to its exact type, int or decimal, so a slot holding
            // another numeric type throws instead of converting.
            WaitIntervalSeconds = ((int)(results[4]));
            PurchaseStatus = ((PurchaseStatus)(results[5]));
            RejectionReason = ((string)(results[6]));
            // The return value is read last, although it sits first in the array.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ResubmitPurchaseAsync(object Item, string ResubmitCookie) {
            this.ResubmitPurchaseAsync(Item, ResubmitCookie, null);
        }
        
        /// <summary>
        /// Asynchronous resubmission; the six returned values are reachable only from the
        /// completion args.
        /// </summary>
        public void ResubmitPurchaseAsync(object Item, string ResubmitCookie, object userState) {
            if ((this.ResubmitPurchaseOperationCompleted == null)) {
                this.ResubmitPurchaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResubmitPurchaseOperationCompleted);
            }
            this.InvokeAsync("ResubmitPurchase", new object[] {
                        Item,
                        ResubmitCookie}, this.ResubmitPurchaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when ResubmitPurchaseAsync completes. Like every handler here, it does nothing
        /// when no subscriber is attached.
        /// </summary>
        private void OnResubmitPurchaseOperationCompleted(object arg) {
            if ((this.ResubmitPurchaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResubmitPurchaseCompleted(this, new ResubmitPurchaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
