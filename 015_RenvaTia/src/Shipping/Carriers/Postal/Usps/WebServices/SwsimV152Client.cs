/*
 * Wraps a set of remote SOAP operations as methods of a partial client class built on
 * SoapHttpClientProtocol, each offered as a blocking call and an event-based asynchronous call. A
 * blocking call packs its arguments into an object array in parameter order, hands it to Invoke
 * under the operation name, then unpacks the returned array: slot 0 is the value returned as the
 * Authenticator element, and later slots fill the out and ref parameters in order. An asynchronous
 * call creates its completion callback once, passes the same arguments to InvokeAsync, and its
 * handler wraps the raw results in an operation-specific event args object and raises the matching
 * Completed event. Each operation keeps one callback field and one event, shared by every call on
 * the instance.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SwsimV152 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV152 {
        
        /// <summary>
        /// Starts GetNetStampsImages without blocking. The outcome arrives only through
        /// GetNetStampsImagesCompleted, and a failure travels in the event args' Error instead of
        /// being thrown here. userState comes back unchanged in the event, so a caller with several
        /// calls in flight can tell which one finished.
        /// </summary>
        public void GetNetStampsImagesAsync(object Item, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse one
            // instance instead of allocating a new one each time.
            if ((this.GetNetStampsImagesOperationCompleted == null)) {
                this.GetNetStampsImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNetStampsImagesOperationCompleted);
            }
            // InvokeAsync takes its serialization mapping from the blocking method with this name,
            // so the array must match that method's in-going parameters in count and order.
            this.InvokeAsync("GetNetStampsImages", new object[] {
                        Item}, this.GetNetStampsImagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetNetStampsImages call finishes. InvokeAsync posts it through
        /// the synchronization context that was current when the call started, so a UI caller gets
        /// the event on its own thread.
        /// </summary>
        private void OnGetNetStampsImagesOperationCompleted(object arg) {
            // With no subscriber, the result, including any error, is dropped silently.
            if ((this.GetNetStampsImagesCompleted != null)) {
                // InvokeAsync supplies the arg as an InvokeCompletedEventArgs. Its Results holds
                // the same array a blocking call would unpack, and it should be read only when
                // Error is null and Cancelled is false.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNetStampsImagesCompleted(this, new GetNetStampsImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns the notification settings and the id of the default one. Item
        /// goes out as a Credentials element or as an Authenticator string element, chosen by its
        /// runtime type; a value of any other type cannot be serialized. A SOAP fault from the
        /// server surfaces as a SoapException thrown from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetNotificationSettings", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetNotificationSettings([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.Guid> DefaultNotificationSettingId, out NotificationSetting[] NotificationSettings) {
            object[] results = this.Invoke("GetNotificationSettings", new object[] {
                        Item});
            // The element is nillable, so slot 1 may hold null. The cast to a nullable Guid then
            // yields a value with HasValue false instead of throwing.
            DefaultNotificationSettingId = ((System.Nullable<System.Guid>)(results[1]));
            // A cast of a null slot leaves NotificationSettings null, so callers should check for
            // null before iterating.
            NotificationSettings = ((NotificationSetting[])(results[2]));
            // The out parameters have to be assigned before the method returns, which is why slot
            // 0 is read last. Only the index each line reads matters, not the order of these
            // lines.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state. Calls started this way cannot be told apart by state in
        /// the completion event.
        /// </summary>
        public void GetNotificationSettingsAsync(object Item) {
            this.GetNotificationSettingsAsync(Item, null);
        }

        /// <summary>
        /// The out values of the blocking form appear instead on
        /// GetNotificationSettingsCompletedEventArgs, which is built from the raw Results array.
        /// </summary>
        public void GetNotificationSettingsAsync(object Item, object userState) {
            if ((this.GetNotificationSettingsOperationCompleted == null)) {
                this.GetNotificationSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationSettingsOperationCompleted);
            }
            this.InvokeAsync("GetNotificationSettings", new object[] {
                        Item}, this.GetNotificationSettingsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetNotificationSettingsCompleted only if a handler is attached; otherwise the
        /// finished call leaves no trace.
        /// </summary>
        private void OnGetNotificationSettingsOperationCompleted(object arg) {
            if ((this.GetNotificationSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationSettingsCompleted(this, new GetNotificationSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the first page of a shipment list, along with a token for reading later pages.
        /// ShipmentsPerPage is a string because the schema types it as xsd:integer, which has no
        /// fixed size, so pass decimal digits such as "25". Because of the DefaultValue of "50",
        /// the serializer omits the element when the value is exactly "50", which leaves the page
        /// size to the server; "050" differs as a string and is still sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetShipmentList", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetShipmentList([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.ComponentModel.DefaultValueAttribute("50")] [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields, out string ShipmentListToken, out int TotalPages, out ShipmentV41[] Shipments) {
            object[] results = this.Invoke("GetShipmentList", new object[] {
                        Item,
                        ShipmentsPerPage,
                        Filters,
                        IncludeFields});
            // This token is the input GetShipmentListByToken needs, and TotalPages gives the
            // number of pages to walk through with it.
            ShipmentListToken = ((string)(results[1]));
            // Unboxing to int requires the slot to hold a boxed int; any other boxed numeric type
            // would throw InvalidCastException.
            TotalPages = ((int)(results[2]));
            // Holds only the first page; the rest come from GetShipmentListByToken.
            Shipments = ((ShipmentV41[])(results[3]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void GetShipmentListAsync(object Item, string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields) {
            this.GetShipmentListAsync(Item, ShipmentsPerPage, Filters, IncludeFields, null);
        }
        
        /// <summary>
        /// The token, page count and shipments come back on GetShipmentListCompletedEventArgs
        /// instead of out parameters.
        /// </summary>
        public void GetShipmentListAsync(object Item, string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields, object userState) {
            if ((this.GetShipmentListOperationCompleted == null)) {
                this.GetShipmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShipmentListOperationCompleted);
            }
            this.InvokeAsync("GetShipmentList", new object[] {
                        Item,
                        ShipmentsPerPage,
                        Filters,
                        IncludeFields}, this.GetShipmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results for GetShipmentListCompleted; the wrapper has to read slots in the
        /// same order as the blocking method.
        /// </summary>
        private void OnGetShipmentListOperationCompleted(object arg) {
            if ((this.GetShipmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShipmentListCompleted(this, new GetShipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one page of a list started by GetShipmentList. The token is a ref parameter: its
        /// current value is sent and then overwritten with the token from the response, so a paging
        /// loop can pass the same variable every time. Here, unlike GetShipmentList, the page size
        /// is not sent; it comes back as an int out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetShipmentListByToken", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetShipmentListByToken([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string ShipmentListToken, int PageNumber, out int ShipmentsPerPage, out int TotalPages, out ShipmentV41[] Shipments) {
            object[] results = this.Invoke("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber});
            // Whatever token the response carries, null included, replaces the caller's value, so
            // the next call sends exactly what the server last returned.
            ShipmentListToken = ((string)(results[1]));
            // Page size is an int here, while GetShipmentList sends it as a string; the two need
            // no conversion between them.
            ShipmentsPerPage = ((int)(results[2]));
            TotalPages = ((int)(results[3]));
            Shipments = ((ShipmentV41[])(results[4]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes the token by value. The updated token arrives only on the
        /// completion event args, so a paging caller must copy it from there before it asks for the
        /// next page.
        /// </summary>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber) {
            this.GetShipmentListByTokenAsync(Item, ShipmentListToken, PageNumber, null);
        }
        
        /// <summary>
        /// Sends the token and page number in the same order as the blocking method's in-going
        /// parameters; its out values are absent from the array.
        /// </summary>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber, object userState) {
            if ((this.GetShipmentListByTokenOperationCompleted == null)) {
                this.GetShipmentListByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShipmentListByTokenOperationCompleted);
            }
            this.InvokeAsync("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber}, this.GetShipmentListByTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results, which holds the new token at slot 1, for GetShipmentListByTokenCompleted.
        /// </summary>
        private void OnGetShipmentListByTokenOperationCompleted(object arg) {
            if ((this.GetShipmentListByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShipmentListByTokenCompleted(this, new GetShipmentListByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the list of supported countries through the out array; the request carries
        /// nothing but Item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetSupportedCountries", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetSupportedCountries([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out CountryInfo[] CountryInfo) {
            object[] results = this.Invoke("GetSupportedCountries", new object[] {
                        Item});
            // Slot 1 becomes the out array, and a null slot yields a null array instead of an
            // empty one.
            CountryInfo = ((CountryInfo[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void GetSupportedCountriesAsync(object Item) {
            this.GetSupportedCountriesAsync(Item, null);
        }

        public void GetSupportedCountriesAsync(object Item, object userState) {
            // The callback is created lazily, as for every operation here, and is shared by all
            // later calls.
            if ((this.GetSupportedCountriesOperationCompleted == null)) {
                this.GetSupportedCountriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedCountriesOperationCompleted);
            }
            this.InvokeAsync("GetSupportedCountries", new object[] {
                        Item}, this.GetSupportedCountriesOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetSupportedCountriesCompleted only if a handler is attached.
        /// </summary>
        private void OnGetSupportedCountriesOperationCompleted(object arg) {
            if ((this.GetSupportedCountriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupportedCountriesCompleted(this, new GetSupportedCountriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lists payment methods. PaymentMethodID is sent as given; for a null string, the
        /// serializer writes no element, because the parameter is not marked nillable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/ListPaymentMethods", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ListPaymentMethods([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string PaymentMethodID, out PaymentMethod[] PaymentMethods) {
            object[] results = this.Invoke("ListPaymentMethods", new object[] {
                        Item,
                        PaymentMethodID});
            // Slot 1 holds the array of payment methods; slot 0 holds the returned Authenticator.
            PaymentMethods = ((PaymentMethod[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void ListPaymentMethodsAsync(object Item, string PaymentMethodID) {
            this.ListPaymentMethodsAsync(Item, PaymentMethodID, null);
        }

        public void ListPaymentMethodsAsync(object Item, string PaymentMethodID, object userState) {
            if ((this.ListPaymentMethodsOperationCompleted == null)) {
                this.ListPaymentMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPaymentMethodsOperationCompleted);
            }
            this.InvokeAsync("ListPaymentMethods", new object[] {
                        Item,
                        PaymentMethodID}, this.ListPaymentMethodsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ListPaymentMethodsCompleted only if a handler is attached.
        /// </summary>
        private void OnListPaymentMethodsOperationCompleted(object arg) {
            if ((this.ListPaymentMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListPaymentMethodsCompleted(this, new ListPaymentMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a Branding object. Because SetAsDefault has a DefaultValue of false, the
        /// serializer writes that element only when it is true; passing false sends no SetAsDefault
        /// element at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/ModifyBranding", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ModifyBranding([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Branding Branding, [System.ComponentModel.DefaultValueAttribute(false)] bool SetAsDefault) {
            object[] results = this.Invoke("ModifyBranding", new object[] {
                        Item,
                        Branding,
                        SetAsDefault});
            // Only slot 0 is read; the method exposes nothing else from the response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void ModifyBrandingAsync(object Item, Branding Branding, bool SetAsDefault) {
            this.ModifyBrandingAsync(Item, Branding, SetAsDefault, null);
        }
        
        /// <summary>
        /// The asynchronous form sends the same three values in the same order as the blocking
        /// method.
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
        /// Raises ModifyBrandingCompleted only if a handler is attached.
        /// </summary>
        private void OnModifyBrandingOperationCompleted(object arg) {
            if ((this.ModifyBrandingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyBrandingCompleted(this, new ModifyBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Changes a carrier pickup. Carrier defaults to USPS and PickupType to
        /// CarrierPickupType.Default, and each is left out of the request when it equals its
        /// default; for example, Carrier.USPS with PickupType.Default sends neither element.
        /// ConfirmationNumber is a ref parameter: its current value is sent, and the value in the
        /// response replaces it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/ModifyCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ModifyCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, ref string ConfirmationNumber, [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.Carrier.USPS)] Carrier Carrier, [System.ComponentModel.DefaultValueAttribute(CarrierPickupType.Default)] CarrierPickupType PickupType, out string PickupDate, out string PickUpDayOfWeek, out string PickupStatus) {
            object[] results = this.Invoke("ModifyCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        PackageInformation,
                        ConfirmationNumber,
                        Carrier,
                        PickupType});
            // Overwrites the caller's confirmation number with whatever the response returned.
            ConfirmationNumber = ((string)(results[1]));
            // The pickup date, day of week and status come back as raw strings. No parsing happens
            // here, so any date format is the caller's concern.
            PickupDate = ((string)(results[2]));
            PickUpDayOfWeek = ((string)(results[3]));
            PickupStatus = ((string)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// In the asynchronous form, ConfirmationNumber is passed by value; the updated number
        /// arrives only in ModifyCarrierPickupCompletedEventArgs.
        /// </summary>
        public void ModifyCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType) {
            this.ModifyCarrierPickupAsync(Item, ContactInformation, PackageInformation, ConfirmationNumber, Carrier, PickupType, null);
        }
        
        public void ModifyCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, string ConfirmationNumber, Carrier Carrier, CarrierPickupType PickupType, object userState) {
            if ((this.ModifyCarrierPickupOperationCompleted == null)) {
                this.ModifyCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCarrierPickupOperationCompleted);
            }
            // Packs the six values in the same order as the blocking method's in-going parameters,
            // with ConfirmationNumber fourth.
            this.InvokeAsync("ModifyCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        PackageInformation,
                        ConfirmationNumber,
                        Carrier,
                        PickupType}, this.ModifyCarrierPickupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ModifyCarrierPickupCompleted only if a handler is attached.
        /// </summary>
        private void OnModifyCarrierPickupOperationCompleted(object arg) {
            if ((this.ModifyCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCarrierPickupCompleted(this, new ModifyCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates a notification setting and can mark it as the default; a SetAsDefault of false
        /// is omitted from the request by its DefaultValue. The two XmlElement attributes on Item
        /// appear in a different order than on most methods here, which has no effect, because the
        /// element name is chosen by Item's runtime type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/ModifyNotificationSetting", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ModifyNotificationSetting([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, NotificationSetting NotificationSetting, [System.ComponentModel.DefaultValueAttribute(false)] bool SetAsDefault) {
            object[] results = this.Invoke("ModifyNotificationSetting", new object[] {
                        Item,
                        NotificationSetting,
                        SetAsDefault});
            // Only the Authenticator in slot 0 comes back.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void ModifyNotificationSettingAsync(object Item, NotificationSetting NotificationSetting, bool SetAsDefault) {
            this.ModifyNotificationSettingAsync(Item, NotificationSetting, SetAsDefault, null);
        }
        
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
        /// Raises ModifyNotificationSettingCompleted only if a handler is attached.
        /// </summary>
        private void OnModifyNotificationSettingOperationCompleted(object arg) {
            if ((this.ModifyNotificationSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyNotificationSettingCompleted(this, new ModifyNotificationSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Places an order for the given SKUs, shipped to ShippingAddress by StoreShippingMethod.
        /// Because PromoCode has a DefaultValue of "", an empty promo code is not written to the
        /// request. The order id and total come back through out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/PlaceOrder", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PlaceOrder([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Sku[] Skus, [System.ComponentModel.DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod, [System.ComponentModel.DefaultValueAttribute("")] out string StoreOrderId, [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")] out decimal StoreOrderTotal) {
            object[] results = this.Invoke("PlaceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress,
                        StoreShippingMethod});
            // Slot 1 is the order id as a string.
            StoreOrderId = ((string)(results[1]));
            // The total is unboxed as a decimal, so slot 2 must hold a boxed decimal; a boxed
            // double would throw InvalidCastException.
            StoreOrderTotal = ((decimal)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void PlaceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod) {
            this.PlaceOrderAsync(Item, Skus, PromoCode, ShippingAddress, StoreShippingMethod, null);
        }
        
        /// <summary>
        /// The order id and total arrive on PlaceOrderCompletedEventArgs instead of out parameters.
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
        /// Raises PlaceOrderCompleted only if a handler is attached.
        /// </summary>
        private void OnPlaceOrderOperationCompleted(object arg) {
            if ((this.PlaceOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceOrderCompleted(this, new PlaceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same SKUs, promo code and address as PlaceOrder, but no shipping method, and
        /// returns the available shipping method options in the out array. An empty PromoCode is
        /// omitted, as in PlaceOrder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/PriceOrder", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PriceOrder([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Sku[] Skus, [System.ComponentModel.DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, out StoreShippingMethodOption[] StoreShippingMethodOptions) {
            object[] results = this.Invoke("PriceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress});
            // A null slot leaves the options array null rather than empty.
            StoreShippingMethodOptions = ((StoreShippingMethodOption[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void PriceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress) {
            this.PriceOrderAsync(Item, Skus, PromoCode, ShippingAddress, null);
        }
        
        /// <summary>
        /// Sends the four values in the same order as the blocking method, with the options coming
        /// back on the event args.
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
        /// Raises PriceOrderCompleted only if a handler is attached.
        /// </summary>
        private void OnPriceOrderOperationCompleted(object arg) {
            if ((this.PriceOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceOrderCompleted(this, new PriceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Purchases postage for PurchaseAmount, sent with ControlTotal, MI and IntegratorTxID
        /// exactly as given. SendEmail and SendEmailSpecified follow the serializer's Specified
        /// convention: the XmlIgnore flag is never written as an element of its own but decides
        /// whether SendEmail is written. For example, SendEmail true with SendEmailSpecified false
        /// sends no SendEmail element, and SendEmail null with SendEmailSpecified true sends a nil
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/PurchasePostage", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PurchasePostage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired, out string ProcessorTransactionID) {
            // SendEmailSpecified keeps its place in the array even though it is not written as an
            // element, because the array has to line up with every in-going parameter of the
            // method.
            object[] results = this.Invoke("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal,
                        MI,
                        IntegratorTxID,
                        SendEmail,
                        SendEmailSpecified});
            // Six out values are filled from slots 1 to 6 in parameter order. Slots 2 and 5 must
            // hold a boxed int and a boxed bool, or the unbox throws.
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            PostageBalance = ((PostageBalance)(results[3]));
            RejectionReason = ((string)(results[4]));
            MIRequired = ((bool)(results[5]));
            // The processor transaction id is passed back as a string with no checks.
            ProcessorTransactionID = ((string)(results[6]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.PurchasePostageAsync(Item, PurchaseAmount, ControlTotal, MI, IntegratorTxID, SendEmail, SendEmailSpecified, null);
        }
        
        /// <summary>
        /// The purchase status, balance and other out values arrive on
        /// PurchasePostageCompletedEventArgs; a caller that does not handle the event never sees
        /// them.
        /// </summary>
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.PurchasePostageOperationCompleted == null)) {
                this.PurchasePostageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPurchasePostageOperationCompleted);
            }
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
        /// Raises PurchasePostageCompleted only if a handler is attached.
        /// </summary>
        private void OnPurchasePostageOperationCompleted(object arg) {
            if ((this.PurchasePostageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchasePostageCompleted(this, new PurchasePostageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an email address and Reserved with no Item, so this call carries no credentials or
        /// authenticator. It returns nothing: the array from Invoke is discarded, and a server
        /// fault still surfaces as a SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/RecoverUsername", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RecoverUsername(string EmailAddress, string Reserved) {
            this.Invoke("RecoverUsername", new object[] {
                        EmailAddress,
                        Reserved});
        }
        
        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void RecoverUsernameAsync(string EmailAddress, string Reserved) {
            this.RecoverUsernameAsync(EmailAddress, Reserved, null);
        }
        
        /// <summary>
        /// The same lazy-callback setup as the other operations; only the two strings go out.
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
        /// Raises RecoverUsernameCompleted only if a handler is attached.
        /// </summary>
        private void OnRecoverUsernameOperationCompleted(object arg) {
            if ((this.RecoverUsernameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because the operation has no results to
                // carry; invokeArgs.Results is not passed on.
                this.RecoverUsernameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The whole request travels as one object rather than separate parameters, and there is no
        /// Item argument, so any credentials must be inside that object. Only the returned
        /// Authenticator string is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/RegisterShippingProviderAccount", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string RegisterShippingProviderAccount(RegisterShippingProviderAccountRequest registerShippingProviderAccountRequest) {
            // The single request object is the only entry in the array.
            object[] results = this.Invoke("RegisterShippingProviderAccount", new object[] {
                        registerShippingProviderAccountRequest});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Overload with a null user state that forwards to the full overload.
        /// </summary>
        public void RegisterShippingProviderAccountAsync(RegisterShippingProviderAccountRequest registerShippingProviderAccountRequest) {
            this.RegisterShippingProviderAccountAsync(registerShippingProviderAccountRequest, null);
        }

        /// <summary>
        /// Passes the request object through unchanged; the returned string arrives on the
        /// completion event args.
        /// </summary>
        public void RegisterShippingProviderAccountAsync(RegisterShippingProviderAccountRequest registerShippingProviderAccountRequest, object userState) {
            if ((this.RegisterShippingProviderAccountOperationCompleted == null)) {
                this.RegisterShippingProviderAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterShippingProviderAccountOperationCompleted);
            }
            this.InvokeAsync("RegisterShippingProviderAccount", new object[] {
                        registerShippingProviderAccountRequest}, this.RegisterShippingProviderAccountOperationCompleted, userState);
        }

        /// <summary>
        /// Raises RegisterShippingProviderAccountCompleted only if a handler is attached; otherwise
        /// the result is dropped.
        /// </summary>
        private void OnRegisterShippingProviderAccountOperationCompleted(object arg) {
            if ((this.RegisterShippingProviderAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterShippingProviderAccountCompleted(this, new RegisterShippingProviderAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
