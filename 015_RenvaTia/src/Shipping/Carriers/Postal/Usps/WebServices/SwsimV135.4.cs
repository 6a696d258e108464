/*
 * Implements part of a SOAP web-service client, and most remote operations here come as a blocking
 * method, two async starters and a completion relay. Each blocking method passes its in and ref
 * arguments to SoapHttpClientProtocol.Invoke in signature order. It then unpacks the returned
 * object array, where slot 0 is the return value and the later slots are the ref and out
 * parameters in declaration order. Each async starter creates one SendOrPostCallback for its
 * operation on first use, caches it in a field and hands it to InvokeAsync. When the call ends,
 * that callback wraps the raw InvokeCompletedEventArgs in a typed args object and raises the
 * matching Completed event if a handler is attached. All operations but EnumCodeWordTypes take an
 * Item that is a Credentials object or an Authenticator string.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    public partial class SwsimV135 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV135
    {
        /// <summary>
        /// The action URI and both namespaces must match the service contract exactly, because the
        /// server dispatches on the action and the wrapper elements are named in these namespaces.
        /// Item has two XmlElement attributes, so XmlSerializer picks the element from the runtime
        /// type: a Credentials instance is written as Credentials and a string as Authenticator. A
        /// value of any other type fails to serialize. FromZIPCode carries DefaultValue(""), so an
        /// empty string is left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CleanseAddress", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CleanseAddress([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref Address Address, [DefaultValue("")] string FromZIPCode, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out Nullable<bool> IsPOBox, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool IsPOBoxSpecified, out Address[] CandidateAddresses, out StatusCodes StatusCodes, [System.Xml.Serialization.XmlArrayItemAttribute("Rate")] out RateV46[] Rates, out string AddressCleansingResult, out AddressVerificationLevel VerificationLevel) {
            // Only in and ref values go into the request array, in signature order. Address is
            // included because it is ref. Invoke pairs these values with the method's parameters
            // by position, so reordering them sends values under the wrong elements. A SOAP fault
            // makes Invoke throw, and none of the assignments below then run.
            object[] results = this.Invoke("CleanseAddress", new object[] {
                        Item,
                        Address,
                        FromZIPCode});
            // The response layout is slot 0 for the return value, then ref and out parameters in
            // declaration order: Address is slot 1, AddressMatch is slot 2, and so on up to
            // VerificationLevel at slot 11. The caller's Address variable is replaced by the
            // deserialized response object rather than updated in place.
            Address = ((Address)(results[1]));
            // Unboxing a null slot into bool throws NullReferenceException, and a slot of another
            // type throws InvalidCastException, so every index here must stay in step with the
            // signature.
            AddressMatch = ((bool)(results[2]));
            CityStateZipOK = ((bool)(results[3]));
            // Enum values unbox directly, because the serializer already turned the response text
            // into the enum type.
            ResidentialDeliveryIndicator = ((ResidentialDeliveryIndicatorType)(results[4]));
            // A nil element deserializes to null, and casting null to Nullable<bool> is allowed,
            // so this line does not throw when the value is absent.
            IsPOBox = ((System.Nullable<bool>)(results[5]));
            // The flag is read from slot 6, right after IsPOBox in slot 5, following the
            // declaration order of the out parameters.
            IsPOBoxSpecified = ((bool)(results[6]));
            // This array can come back null when the response has no such element, so check it
            // before indexing or taking Length.
            CandidateAddresses = ((Address[])(results[7]));
            StatusCodes = ((StatusCodes)(results[8]));
            // In the XML the items of this array are named Rate, per the XmlArrayItem attribute on
            // the parameter, but they are typed as RateV46 here.
            Rates = ((RateV46[])(results[9]));
            AddressCleansingResult = ((string)(results[10]));
            VerificationLevel = ((AddressVerificationLevel)(results[11]));
            // The return value is taken last, after every out parameter is set, since C# requires
            // all out parameters to be assigned before a normal return.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the call with no user state by forwarding null to the overload below.
        /// </summary>
        public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode) {
            this.CleanseAddressAsync(Item, Address, FromZIPCode, null);
        }

        /// <summary>
        /// Non-blocking form whose answers arrive through CleanseAddressCompleted instead of
        /// through ref or out parameters, which is why Address is taken by value. A non-null
        /// userState identifies this call to the base class, for example for CancelAsync, and must
        /// not match the state of any call still in flight.
        /// </summary>
        public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode, object userState) {
            // The delegate is built on first use and stored, so later calls reuse it instead of
            // allocating a new one each time.
            if ((this.CleanseAddressOperationCompleted == null)) {
                this.CleanseAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanseAddressOperationCompleted);
            }
            // The argument array must follow the same order as the blocking CleanseAddress.
            // InvokeAsync returns at once and later runs the cached callback through the
            // synchronization context captured when the call started.
            this.InvokeAsync("CleanseAddress", new object[] {
                        Item,
                        Address,
                        FromZIPCode}, this.CleanseAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay that the base class invokes with an InvokeCompletedEventArgs boxed as
        /// object.
        /// </summary>
        private void OnCleanseAddressOperationCompleted(object arg) {
            // If no handler is attached, the outcome is discarded, including any Error.
            if ((this.CleanseAddressCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. A handler should
                // check Error and Cancelled before reading results, because Error is set when the
                // call failed.
                this.CleanseAddressCompleted(this, new CleanseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Item lists Authenticator before Credentials here, but XmlSerializer still chooses the
        /// element by runtime type, so the order of the attributes does not change the output.
        /// SetAsDefault has DefaultValue(false), so false is not written and only true appears in
        /// the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CreateBranding", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateBranding([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, BrandingProperties BrandingProperties, string Reference, [DefaultValue(false)] bool SetAsDefault, out System.Guid BrandingId) {
            // Four in values, in signature order. This operation has no ref parameters, so nothing
            // in this array is written back.
            object[] results = this.Invoke("CreateBranding", new object[] {
                        Item,
                        BrandingProperties,
                        Reference,
                        SetAsDefault});
            // BrandingId is the only out parameter, so it sits in slot 1. DeleteBranding and the
            // BrandingId of CreateShipmentNotification take the same Guid type.
            BrandingId = ((System.Guid)(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the overload below with a null user state.
        /// </summary>
        public void CreateBrandingAsync(object Item, BrandingProperties BrandingProperties, string Reference, bool SetAsDefault) {
            this.CreateBrandingAsync(Item, BrandingProperties, Reference, SetAsDefault, null);
        }

        /// <summary>
        /// Sends the same four values as CreateBranding. The new BrandingId arrives with
        /// CreateBrandingCompleted rather than through an out parameter.
        /// </summary>
        public void CreateBrandingAsync(object Item, BrandingProperties BrandingProperties, string Reference, bool SetAsDefault, object userState) {
            // The delegate is created once per client instance and then reused.
            if ((this.CreateBrandingOperationCompleted == null)) {
                this.CreateBrandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBrandingOperationCompleted);
            }
            this.InvokeAsync("CreateBranding", new object[] {
                        Item,
                        BrandingProperties,
                        Reference,
                        SetAsDefault}, this.CreateBrandingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for CreateBranding; it does nothing unless CreateBrandingCompleted has a handler.
        /// </summary>
        private void OnCreateBrandingOperationCompleted(object arg) {
            if ((this.CreateBrandingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed, and in that case the results should not
                // be read.
                this.CreateBrandingCompleted(this, new CreateBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ShipDate uses DataType="date", so only the date part is written and the time of day is
        /// dropped. IsNullable=true sends a null ShipDate as a nil element. PrintLayout "Normal",
        /// ManifestType ScanForm and NumberOfLabels 0 match their DefaultValue attributes, so the
        /// serializer leaves those values out. For example, NumberOfLabels 5 is written but 0 is
        /// not.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CreateManifest", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateManifest([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> ShipDate, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ShipDateSpecified, [DefaultValue("Normal")] string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, [DefaultValue(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ManifestType.ScanForm)] ManifestType ManifestType, [DefaultValue(0)] int NumberOfLabels, out EndOfDayManifest[] EndOfDayManifests) {
            // Twelve in values in signature order. IntegratorTxID is ref, so it is both sent and
            // read back.
            object[] results = this.Invoke("CreateManifest", new object[] {
                        Item,
                        IntegratorTxID,
                        StampsTxIds,
                        TrackingNumbers,
                        ShipDate,
                        ShipDateSpecified,
                        PrintLayout,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        ManifestType,
                        NumberOfLabels});
            // IntegratorTxID comes back in slot 1 and overwrites the caller's string, so the value
            // passed in can be replaced by what the server returns.
            IntegratorTxID = ((string)(results[1]));
            // EndOfDayManifests is the last out parameter and sits in slot 2. It can be null if
            // the response has no such element.
            EndOfDayManifests = ((EndOfDayManifest[])(results[2]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state. Here IntegratorTxID is taken by
        /// value, so the value the server returns arrives with the completion event and does not
        /// update the caller's variable.
        /// </summary>
        public void CreateManifestAsync(object Item, string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified, string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, ManifestType ManifestType, int NumberOfLabels) {
            this.CreateManifestAsync(Item, IntegratorTxID, StampsTxIds, TrackingNumbers, ShipDate, ShipDateSpecified, PrintLayout, FromAddress, ImageType, PrintInstructions, ManifestType, NumberOfLabels, null);
        }

        /// <summary>
        /// Non-blocking CreateManifest. The twelve arguments must keep the same order as in the
        /// blocking call.
        /// </summary>
        public void CreateManifestAsync(object Item, string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified, string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, ManifestType ManifestType, int NumberOfLabels, object userState) {
            // The delegate is cached after first use so that every later call reuses it.
            if ((this.CreateManifestOperationCompleted == null)) {
                this.CreateManifestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateManifestOperationCompleted);
            }
            // The user state travels with the call and comes back unchanged as UserState in the
            // completion args.
            this.InvokeAsync("CreateManifest", new object[] {
                        Item,
                        IntegratorTxID,
                        StampsTxIds,
                        TrackingNumbers,
                        ShipDate,
                        ShipDateSpecified,
                        PrintLayout,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        ManifestType,
                        NumberOfLabels}, this.CreateManifestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for CreateManifest, run by the base class when the call finishes.
        /// </summary>
        private void OnCreateManifestOperationCompleted(object arg) {
            if ((this.CreateManifestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array is passed as it is; the typed args object exposes the
                // response to the handler.
                this.CreateManifestCompleted(this, new CreateManifestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Follows the same shape as CreateBranding: an Item, a properties object, a Reference
        /// string and SetAsDefault, whose false value is left out because of its DefaultValue. The
        /// result is a new id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CreateNotificationSetting", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateNotificationSetting([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, NotificationSettingProperties NotificationSettingProperties, string Reference, [DefaultValue(false)] bool SetAsDefault, out System.Guid NotificationSettingId) {
            // Four in values, in the same order as the signature.
            object[] results = this.Invoke("CreateNotificationSetting", new object[] {
                        Item,
                        NotificationSettingProperties,
                        Reference,
                        SetAsDefault});
            // The only out parameter, in slot 1. DeleteNotificationSetting and the
            // NotificationSettingId of CreateShipmentNotification take the same Guid type.
            NotificationSettingId = ((System.Guid)(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void CreateNotificationSettingAsync(object Item, NotificationSettingProperties NotificationSettingProperties, string Reference, bool SetAsDefault) {
            this.CreateNotificationSettingAsync(Item, NotificationSettingProperties, Reference, SetAsDefault, null);
        }

        /// <summary>
        /// Non-blocking form. The new id arrives with CreateNotificationSettingCompleted.
        /// </summary>
        public void CreateNotificationSettingAsync(object Item, NotificationSettingProperties NotificationSettingProperties, string Reference, bool SetAsDefault, object userState) {
            // The delegate is built lazily, once per client instance.
            if ((this.CreateNotificationSettingOperationCompleted == null)) {
                this.CreateNotificationSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNotificationSettingOperationCompleted);
            }
            // The argument order must match the blocking call.
            this.InvokeAsync("CreateNotificationSetting", new object[] {
                        Item,
                        NotificationSettingProperties,
                        Reference,
                        SetAsDefault}, this.CreateNotificationSettingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for CreateNotificationSetting; it does nothing when no handler is attached.
        /// </summary>
        private void OnCreateNotificationSettingOperationCompleted(object arg) {
            if ((this.CreateNotificationSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through as the base class reported them.
                this.CreateNotificationSettingCompleted(this, new CreateNotificationSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Weight is split into WeightLb and WeightOz, and both default to 0, so a zero part is
        /// left out. For example, 0 lb 12 oz sends only WeightOz. BrandingId and
        /// NotificationSettingId are nullable, each with a Specified flag right after it, and a
        /// null id goes out as nil. ShipDate has no date DataType, so unlike CreateManifest it is
        /// written with its time part. SendEmail defaults to true, so only false appears in the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/CreateShipmentNotification", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateShipmentNotification([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string TrackingNumber, string Carrier, [DefaultValue(0D)] double WeightLb, [DefaultValue(0D)] double WeightOz, string TrackingType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> BrandingId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool BrandingIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> NotificationSettingId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool NotificationSettingIdSpecified, string EmailSenderName, Address From, Address To, OrderDetails OrderDetails, System.DateTime ShipDate, [DefaultValue(true)] bool SendEmail, out string TrackingUrl) {
            // Sixteen in values. The Specified flags follow their ids in the same positions as in
            // the signature, so keep each pair together if this list is changed.
            object[] results = this.Invoke("CreateShipmentNotification", new object[] {
                        Item,
                        TrackingNumber,
                        Carrier,
                        WeightLb,
                        WeightOz,
                        TrackingType,
                        BrandingId,
                        BrandingIdSpecified,
                        NotificationSettingId,
                        NotificationSettingIdSpecified,
                        EmailSenderName,
                        From,
                        To,
                        OrderDetails,
                        ShipDate,
                        SendEmail});
            // TrackingUrl is the only out parameter, in slot 1. It can be null if the response
            // omits it.
            TrackingUrl = ((string)(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void CreateShipmentNotificationAsync(object Item, string TrackingNumber, string Carrier, double WeightLb, double WeightOz, string TrackingType, System.Nullable<System.Guid> BrandingId, bool BrandingIdSpecified, System.Nullable<System.Guid> NotificationSettingId, bool NotificationSettingIdSpecified, string EmailSenderName, Address From, Address To, OrderDetails OrderDetails, System.DateTime ShipDate, bool SendEmail) {
            this.CreateShipmentNotificationAsync(Item, TrackingNumber, Carrier, WeightLb, WeightOz, TrackingType, BrandingId, BrandingIdSpecified, NotificationSettingId, NotificationSettingIdSpecified, EmailSenderName, From, To, OrderDetails, ShipDate, SendEmail, null);
        }

        /// <summary>
        /// Non-blocking form that takes the same sixteen values. TrackingUrl arrives with
        /// CreateShipmentNotificationCompleted.
        /// </summary>
        public void CreateShipmentNotificationAsync(object Item, string TrackingNumber, string Carrier, double WeightLb, double WeightOz, string TrackingType, System.Nullable<System.Guid> BrandingId, bool BrandingIdSpecified, System.Nullable<System.Guid> NotificationSettingId, bool NotificationSettingIdSpecified, string EmailSenderName, Address From, Address To, OrderDetails OrderDetails, System.DateTime ShipDate, bool SendEmail, object userState) {
            // The callback is created once and reused by later calls.
            if ((this.CreateShipmentNotificationOperationCompleted == null)) {
                this.CreateShipmentNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateShipmentNotificationOperationCompleted);
            }
            // The array order mirrors the blocking call exactly, including where the two Specified
            // flags sit.
            this.InvokeAsync("CreateShipmentNotification", new object[] {
                        Item,
                        TrackingNumber,
                        Carrier,
                        WeightLb,
                        WeightOz,
                        TrackingType,
                        BrandingId,
                        BrandingIdSpecified,
                        NotificationSettingId,
                        NotificationSettingIdSpecified,
                        EmailSenderName,
                        From,
                        To,
                        OrderDetails,
                        ShipDate,
                        SendEmail}, this.CreateShipmentNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for CreateShipmentNotification.
        /// </summary>
        private void OnCreateShipmentNotificationOperationCompleted(object arg) {
            if ((this.CreateShipmentNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results through; handlers should check Error first.
                this.CreateShipmentNotificationCompleted(this, new CreateShipmentNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a Guid such as the one CreateBranding returns. The only result is the string in
        /// slot 0, because there are no out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/DeleteBranding", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteBranding([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, System.Guid BrandingId) {
            // Two in values: the credential choice and the id.
            object[] results = this.Invoke("DeleteBranding", new object[] {
                        Item,
                        BrandingId});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void DeleteBrandingAsync(object Item, System.Guid BrandingId) {
            this.DeleteBrandingAsync(Item, BrandingId, null);
        }

        /// <summary>
        /// Non-blocking delete. Its outcome arrives only through DeleteBrandingCompleted.
        /// </summary>
        public void DeleteBrandingAsync(object Item, System.Guid BrandingId, object userState) {
            // The delegate is lazily created and cached.
            if ((this.DeleteBrandingOperationCompleted == null)) {
                this.DeleteBrandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBrandingOperationCompleted);
            }
            this.InvokeAsync("DeleteBranding", new object[] {
                        Item,
                        BrandingId}, this.DeleteBrandingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for DeleteBranding; without a handler, even an error from the server is discarded.
        /// </summary>
        private void OnDeleteBrandingOperationCompleted(object arg) {
            if ((this.DeleteBrandingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBrandingCompleted(this, new DeleteBrandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The whole Carrier object is sent as the second element, rather than an id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/DeleteCarrier", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteCarrier([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, Carrier Carrier) {
            // Request array in signature order: the credential choice, then Carrier.
            object[] results = this.Invoke("DeleteCarrier", new object[] {
                        Item,
                        Carrier});
            // Slot 0 is the only result, as there are no ref or out parameters.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void DeleteCarrierAsync(object Item, Carrier Carrier) {
            this.DeleteCarrierAsync(Item, Carrier, null);
        }

        /// <summary>
        /// Non-blocking delete. A non-null userState must differ from that of any call still
        /// running on this client.
        /// </summary>
        public void DeleteCarrierAsync(object Item, Carrier Carrier, object userState) {
            // The delegate is created on first use and reused after that.
            if ((this.DeleteCarrierOperationCompleted == null)) {
                this.DeleteCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCarrierOperationCompleted);
            }
            this.InvokeAsync("DeleteCarrier", new object[] {
                        Item,
                        Carrier}, this.DeleteCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for DeleteCarrier.
        /// </summary>
        private void OnDeleteCarrierOperationCompleted(object arg) {
            if ((this.DeleteCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCarrierCompleted(this, new DeleteCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the Guid ids used by the other delete methods, this image id is an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/DeleteImage", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteImage([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, int ImageId) {
            // The int is boxed into the request array next to Item.
            object[] results = this.Invoke("DeleteImage", new object[] {
                        Item,
                        ImageId});
            // The returned string is the only result.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void DeleteImageAsync(object Item, int ImageId) {
            this.DeleteImageAsync(Item, ImageId, null);
        }

        /// <summary>
        /// Non-blocking delete of an image by its int id.
        /// </summary>
        public void DeleteImageAsync(object Item, int ImageId, object userState) {
            // The callback is created once and then reused.
            if ((this.DeleteImageOperationCompleted == null)) {
                this.DeleteImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteImageOperationCompleted);
            }
            this.InvokeAsync("DeleteImage", new object[] {
                        Item,
                        ImageId}, this.DeleteImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for DeleteImage.
        /// </summary>
        private void OnDeleteImageOperationCompleted(object arg) {
            if ((this.DeleteImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteImageCompleted(this, new DeleteImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a Guid such as the one CreateNotificationSetting returns. The result is only the
        /// slot 0 string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/DeleteNotificationSetting", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteNotificationSetting([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, System.Guid NotificationSettingId) {
            // Two in values in signature order.
            object[] results = this.Invoke("DeleteNotificationSetting", new object[] {
                        Item,
                        NotificationSettingId});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void DeleteNotificationSettingAsync(object Item, System.Guid NotificationSettingId) {
            this.DeleteNotificationSettingAsync(Item, NotificationSettingId, null);
        }

        /// <summary>
        /// Non-blocking delete. Its result arrives only through DeleteNotificationSettingCompleted.
        /// </summary>
        public void DeleteNotificationSettingAsync(object Item, System.Guid NotificationSettingId, object userState) {
            // The delegate is cached in its field on first use.
            if ((this.DeleteNotificationSettingOperationCompleted == null)) {
                this.DeleteNotificationSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteNotificationSettingOperationCompleted);
            }
            this.InvokeAsync("DeleteNotificationSetting", new object[] {
                        Item,
                        NotificationSettingId}, this.DeleteNotificationSettingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for DeleteNotificationSetting.
        /// </summary>
        private void OnDeleteNotificationSettingOperationCompleted(object arg) {
            if ((this.DeleteNotificationSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteNotificationSettingCompleted(this, new DeleteNotificationSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Here the id is a string, not a Guid or an int, and it is sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/DeleteUserPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteUserPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string PaymentMethodID) {
            // Item and the string id, in signature order.
            object[] results = this.Invoke("DeleteUserPaymentMethod", new object[] {
                        Item,
                        PaymentMethodID});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void DeleteUserPaymentMethodAsync(object Item, string PaymentMethodID) {
            this.DeleteUserPaymentMethodAsync(Item, PaymentMethodID, null);
        }

        /// <summary>
        /// Non-blocking removal of a payment method.
        /// </summary>
        public void DeleteUserPaymentMethodAsync(object Item, string PaymentMethodID, object userState) {
            // The callback is created once per client instance.
            if ((this.DeleteUserPaymentMethodOperationCompleted == null)) {
                this.DeleteUserPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPaymentMethodOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPaymentMethod", new object[] {
                        Item,
                        PaymentMethodID}, this.DeleteUserPaymentMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for DeleteUserPaymentMethod; it does nothing without a handler.
        /// </summary>
        private void OnDeleteUserPaymentMethodOperationCompleted(object arg) {
            if ((this.DeleteUserPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPaymentMethodCompleted(this, new DeleteUserPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation here without an Item argument, so no credentials are sent. The return
        /// is an array, not an Authenticator string: it is wrapped in a CodeWords element whose
        /// items are named CodewordV2 but deserialize to Codeword.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/EnumCodeWordTypes", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("CodeWords")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CodewordV2")]
        public Codeword[] EnumCodeWordTypes() {
            // An empty array is passed because the operation has no in parameters.
            object[] results = this.Invoke("EnumCodeWordTypes", new object[0]);
            // Slot 0 holds the array itself, and it can be null if the response has no CodeWords
            // element.
            return ((Codeword[])(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void EnumCodeWordTypesAsync() {
            this.EnumCodeWordTypesAsync(null);
        }

        /// <summary>
        /// Non-blocking form that sends the same empty argument list.
        /// </summary>
        public void EnumCodeWordTypesAsync(object userState) {
            // The delegate is built lazily and reused.
            if ((this.EnumCodeWordTypesOperationCompleted == null)) {
                this.EnumCodeWordTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumCodeWordTypesOperationCompleted);
            }
            this.InvokeAsync("EnumCodeWordTypes", new object[0], this.EnumCodeWordTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for EnumCodeWordTypes. The array reaches the handler through the typed args.
        /// </summary>
        private void OnEnumCodeWordTypesOperationCompleted(object arg) {
            if ((this.EnumCodeWordTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnumCodeWordTypesCompleted(this, new EnumCodeWordTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// In the XML the items of the returned array are named CostCodes, per the XmlArrayItem
        /// attribute, and each item deserializes to cost_code_info_v1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/EnumCostCodes", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumCostCodes([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlArrayItemAttribute("CostCodes")] out cost_code_info_v1[] CostCodes) {
            // Only Item is sent, because the operation's other parameter is out.
            object[] results = this.Invoke("EnumCostCodes", new object[] {
                        Item});
            // CostCodes is slot 1, the first and only out parameter. It can be null when the
            // response has no such element.
            CostCodes = ((cost_code_info_v1[])(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void EnumCostCodesAsync(object Item) {
            this.EnumCostCodesAsync(Item, null);
        }

        /// <summary>
        /// Non-blocking listing of cost codes.
        /// </summary>
        public void EnumCostCodesAsync(object Item, object userState) {
            // The callback is created once and kept in its field.
            if ((this.EnumCostCodesOperationCompleted == null)) {
                this.EnumCostCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumCostCodesOperationCompleted);
            }
            this.InvokeAsync("EnumCostCodes", new object[] {
                        Item}, this.EnumCostCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for EnumCostCodes.
        /// </summary>
        private void OnEnumCostCodesOperationCompleted(object arg) {
            if ((this.EnumCostCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnumCostCodesCompleted(this, new EnumCostCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Follows the same shape as EnumCostCodes: only the credential choice goes out, and an
        /// array comes back next to the Authenticator string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/EnumNetStampsLayouts", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumNetStampsLayouts([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out NetStampsLayout[] Layouts) {
            // A one-element request array holding only Item.
            object[] results = this.Invoke("EnumNetStampsLayouts", new object[] {
                        Item});
            // Layouts is slot 1. It can be null if the response leaves it out.
            Layouts = ((NetStampsLayout[])(results[1]));
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void EnumNetStampsLayoutsAsync(object Item) {
            this.EnumNetStampsLayoutsAsync(Item, null);
        }

        /// <summary>
        /// Non-blocking listing of layouts. Like the other starters, it caches its callback and
        /// passes the user state through to InvokeAsync.
        /// </summary>
        public void EnumNetStampsLayoutsAsync(object Item, object userState) {
            // The delegate is created on first use, so it must be in place before InvokeAsync is
            // called.
            if ((this.EnumNetStampsLayoutsOperationCompleted == null)) {
                this.EnumNetStampsLayoutsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumNetStampsLayoutsOperationCompleted);
            }
            this.InvokeAsync("EnumNetStampsLayouts", new object[] {
                        Item}, this.EnumNetStampsLayoutsOperationCompleted, userState);
        }
    }
}
