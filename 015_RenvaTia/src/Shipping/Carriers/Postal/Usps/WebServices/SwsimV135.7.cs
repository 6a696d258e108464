/*
 * Client-side SOAP calls for scheduling a carrier pickup, setting auto-buy, setting code words,
 * starting account verification, starting a password reset and tracking a shipment, plus hooks
 * that capture and log the raw SOAP traffic. Each operation has a blocking form, which packs its
 * arguments into an object array for Invoke and unpacks the reply array. Each also has a pair of
 * async methods that route completion through a lazily created callback into a typed event. The
 * shared rawSoap and logEntry fields tie the overrides together. GetWriterForMessage captures the
 * outgoing message, GetWebResponse logs it and rejects replies that are not SOAP, and
 * GetReaderForMessage captures and logs the reply before it is deserialized.
 */
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SwsimV135 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV135 {
        
        /// <summary>
        /// When true, requests and responses are logged only while MagicKeys.AreDown() is true. When
        /// false, every call is logged whenever a log entry is present.
        /// </summary>
        public bool OnlyLogOnMagicKeys {
            get {
                return onlyLogOnMagicKeys;
            }
            set {
                onlyLogOnMagicKeys = value;
            }
        }

        /// <summary>
        /// Item goes out as an Authenticator element when it is a string and as a Credentials
        /// element when it is a Credentials instance, chosen by its runtime type. The reply's
        /// Authenticator becomes the return value. The two ref time strings are sent and then
        /// replaced by the values the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/ScheduleCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ScheduleCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CarrierPickupContactInformationV2 ContactInformation, CarrierPickupAddressV3 Address, CarrierPickupPackageInformation PackageInformation, [DefaultValue(Carrier.USPS)] Carrier Carrier, [DefaultValue("")] ref string PickupTimeEarliest, [DefaultValue("")] ref string PickupTimeLatest, [DefaultValue(CarrierPickupType.Default)] CarrierPickupType PickupType, out string PickupDate, out string PickUpDayOfWeek, out string ConfirmationNumber, out decimal EstimatedAmount) {
            // Invoke returns the return value at index 0, followed by the ref and out values in
            // declaration order, so the indexes below must follow the parameter list. Adding or
            // reordering an output parameter shifts every one of them.
            object[] results = this.Invoke("ScheduleCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        Address,
                        PackageInformation,
                        Carrier,
                        PickupTimeEarliest,
                        PickupTimeLatest,
                        PickupType});
            // For example, results[1] overwrites the caller's PickupTimeEarliest, and results[6]
            // is unboxed into EstimatedAmount.
            PickupTimeEarliest = ((string)(results[1]));
            PickupTimeLatest = ((string)(results[2]));
            PickupDate = ((string)(results[3]));
            PickUpDayOfWeek = ((string)(results[4]));
            ConfirmationNumber = ((string)(results[5]));
            EstimatedAmount = ((decimal)(results[6]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null user state. The ref inputs are passed by
        /// value here because their returned values arrive through ScheduleCarrierPickupCompleted
        /// instead.
        /// </summary>
        public void ScheduleCarrierPickupAsync(object Item, CarrierPickupContactInformationV2 ContactInformation, CarrierPickupAddressV3 Address, CarrierPickupPackageInformation PackageInformation, Carrier Carrier, string PickupTimeEarliest, string PickupTimeLatest, CarrierPickupType PickupType) {
            this.ScheduleCarrierPickupAsync(Item, ContactInformation, Address, PackageInformation, Carrier, PickupTimeEarliest, PickupTimeLatest, PickupType, null);
        }
        
        public void ScheduleCarrierPickupAsync(object Item, CarrierPickupContactInformationV2 ContactInformation, CarrierPickupAddressV3 Address, CarrierPickupPackageInformation PackageInformation, Carrier Carrier, string PickupTimeEarliest, string PickupTimeLatest, CarrierPickupType PickupType, object userState) {
            // The callback delegate is created on first use and reused by later async calls on
            // this instance.
            if ((this.ScheduleCarrierPickupOperationCompleted == null)) {
                this.ScheduleCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleCarrierPickupOperationCompleted);
            }
            // Arguments go in the same order as in the blocking form, and completion is routed to
            // OnScheduleCarrierPickupOperationCompleted.
            this.InvokeAsync("ScheduleCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        Address,
                        PackageInformation,
                        Carrier,
                        PickupTimeEarliest,
                        PickupTimeLatest,
                        PickupType}, this.ScheduleCarrierPickupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework's InvokeCompletedEventArgs in the typed event arguments. When
        /// nothing is subscribed, the result, including any error, is dropped.
        /// </summary>
        private void OnScheduleCarrierPickupOperationCompleted(object arg) {
            if ((this.ScheduleCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleCarrierPickupCompleted(this, new ScheduleCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As in the other calls, Item picks the Credentials or Authenticator element by its
        /// runtime type. Only the reply's Authenticator comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/SetAutoBuy", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string SetAutoBuy([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, AutoBuySettings AutoBuySettings) {
            object[] results = this.Invoke("SetAutoBuy", new object[] {
                        Item,
                        AutoBuySettings});
            // The reply holds nothing but the Authenticator, so only index 0 is read.
            return ((string)(results[0]));
        }
        
        public void SetAutoBuyAsync(object Item, AutoBuySettings AutoBuySettings) {
            this.SetAutoBuyAsync(Item, AutoBuySettings, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the pickup call. Completion is reported through
        /// SetAutoBuyCompleted.
        /// </summary>
        public void SetAutoBuyAsync(object Item, AutoBuySettings AutoBuySettings, object userState) {
            if ((this.SetAutoBuyOperationCompleted == null)) {
                this.SetAutoBuyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAutoBuyOperationCompleted);
            }
            this.InvokeAsync("SetAutoBuy", new object[] {
                        Item,
                        AutoBuySettings}, this.SetAutoBuyOperationCompleted, userState);
        }
        
        private void OnSetAutoBuyOperationCompleted(object arg) {
            if ((this.SetAutoBuyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAutoBuyCompleted(this, new SetAutoBuyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Specified flags are not written as elements of their own. Each one decides whether
        /// its matching code word type is written, so when Codeword1TypeSpecified is false, the
        /// request carries Codeword1 without its type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/SetCodeWords", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string SetCodeWords([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CodewordType Codeword1Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword2TypeSpecified, string Codeword2) {
            // The flags still sit in the argument array, because the array has to match the
            // method's parameter list one for one, including ignored parameters.
            object[] results = this.Invoke("SetCodeWords", new object[] {
                        Item,
                        Codeword1Type,
                        Codeword1TypeSpecified,
                        Codeword1,
                        Codeword2Type,
                        Codeword2TypeSpecified,
                        Codeword2});
            return ((string)(results[0]));
        }
        
        public void SetCodeWordsAsync(object Item, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2) {
            this.SetCodeWordsAsync(Item, Codeword1Type, Codeword1TypeSpecified, Codeword1, Codeword2Type, Codeword2TypeSpecified, Codeword2, null);
        }
        
        /// <summary>
        /// The flags are passed through unchanged, so the async form omits or writes the type
        /// elements by the same rule as the blocking form.
        /// </summary>
        public void SetCodeWordsAsync(object Item, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, object userState) {
            if ((this.SetCodeWordsOperationCompleted == null)) {
                this.SetCodeWordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCodeWordsOperationCompleted);
            }
            this.InvokeAsync("SetCodeWords", new object[] {
                        Item,
                        Codeword1Type,
                        Codeword1TypeSpecified,
                        Codeword1,
                        Codeword2Type,
                        Codeword2TypeSpecified,
                        Codeword2}, this.SetCodeWordsOperationCompleted, userState);
        }
        
        private void OnSetCodeWordsOperationCompleted(object arg) {
            if ((this.SetCodeWordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCodeWordsCompleted(this, new SetCodeWordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the phone number, extension and verification option, with the authenticator or
        /// credentials in Item, and returns the reply's Authenticator.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/StartAccountVerification", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string StartAccountVerification([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string PhoneNumber, string Extension, PhoneVerificationOption PhoneVerificationOption) {
            object[] results = this.Invoke("StartAccountVerification", new object[] {
                        Item,
                        PhoneNumber,
                        Extension,
                        PhoneVerificationOption});
            return ((string)(results[0]));
        }
        
        public void StartAccountVerificationAsync(object Item, string PhoneNumber, string Extension, PhoneVerificationOption PhoneVerificationOption) {
            this.StartAccountVerificationAsync(Item, PhoneNumber, Extension, PhoneVerificationOption, null);
        }
        
        /// <summary>
        /// Completion is reported through StartAccountVerificationCompleted, and userState is
        /// handed back unchanged in the event arguments.
        /// </summary>
        public void StartAccountVerificationAsync(object Item, string PhoneNumber, string Extension, PhoneVerificationOption PhoneVerificationOption, object userState) {
            if ((this.StartAccountVerificationOperationCompleted == null)) {
                this.StartAccountVerificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartAccountVerificationOperationCompleted);
            }
            this.InvokeAsync("StartAccountVerification", new object[] {
                        Item,
                        PhoneNumber,
                        Extension,
                        PhoneVerificationOption}, this.StartAccountVerificationOperationCompleted, userState);
        }
        
        private void OnStartAccountVerificationOperationCompleted(object arg) {
            if ((this.StartAccountVerificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartAccountVerificationCompleted(this, new StartAccountVerificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no Item, so no Authenticator or Credentials element is sent, and it
        /// returns nothing. IntegrationIdSpecified decides whether IntegrationId is written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/StartPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartPasswordReset(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
            // The result of Invoke is ignored because the operation has no outputs.
            this.Invoke("StartPasswordReset", new object[] {
                        Username,
                        Codeword1,
                        Codeword2,
                        IntegrationId,
                        IntegrationIdSpecified});
        }
        
        public void StartPasswordResetAsync(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            this.StartPasswordResetAsync(Username, Codeword1, Codeword2, IntegrationId, IntegrationIdSpecified, null);
        }
        
        public void StartPasswordResetAsync(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId, bool IntegrationIdSpecified, object userState) {
            if ((this.StartPasswordResetOperationCompleted == null)) {
                this.StartPasswordResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartPasswordResetOperationCompleted);
            }
            this.InvokeAsync("StartPasswordReset", new object[] {
                        Username,
                        Codeword1,
                        Codeword2,
                        IntegrationId,
                        IntegrationIdSpecified}, this.StartPasswordResetOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no results to carry, completion is reported with plain AsyncCompletedEventArgs,
        /// which still holds any error and the cancelled flag.
        /// </summary>
        private void OnStartPasswordResetOperationCompleted(object arg) {
            if ((this.StartPasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartPasswordResetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Item1 is sent under the TrackingNumber element when it is a string and under the other
        /// element choice when it is a Guid. The output Carrier1 is bound to the reply's Carrier
        /// element and needs its own name, because the input is already called Carrier. The
        /// delivery dates are nullable, so a nil element in the reply yields null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135/TrackShipment", RequestNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", ResponseNamespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string TrackShipment([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))] object Item1, [DefaultValue(Carrier.All)] Carrier Carrier, out TrackingEvent[] TrackingEvents, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> GuaranteedDeliveryDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> ExpectedDeliveryDate, out string ServiceDescription, [System.Xml.Serialization.XmlElementAttribute("Carrier")] out string Carrier1, out DestinationInfo DestinationInfo) {
            // Only the three inputs are sent. The results array holds the Authenticator at index 0
            // and the six outputs at indexes 1 through 6.
            object[] results = this.Invoke("TrackShipment", new object[] {
                        Item,
                        Item1,
                        Carrier});
            TrackingEvents = ((TrackingEvent[])(results[1]));
            // Casting to Nullable<DateTime> lets a null entry come through as null, where unboxing
            // to a plain DateTime would fail.
            GuaranteedDeliveryDate = ((System.Nullable<System.DateTime>)(results[2]));
            ExpectedDeliveryDate = ((System.Nullable<System.DateTime>)(results[3]));
            ServiceDescription = ((string)(results[4]));
            Carrier1 = ((string)(results[5]));
            DestinationInfo = ((DestinationInfo)(results[6]));
            return ((string)(results[0]));
        }
        
        public void TrackShipmentAsync(object Item, object Item1, Carrier Carrier) {
            this.TrackShipmentAsync(Item, Item1, Carrier, null);
        }
        
        /// <summary>
        /// Same lazy callback pattern. The tracking outputs reach subscribers through
        /// TrackShipmentCompletedEventArgs built from the raw results.
        /// </summary>
        public void TrackShipmentAsync(object Item, object Item1, Carrier Carrier, object userState) {
            if ((this.TrackShipmentOperationCompleted == null)) {
                this.TrackShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrackShipmentOperationCompleted);
            }
            this.InvokeAsync("TrackShipment", new object[] {
                        Item,
                        Item1,
                        Carrier}, this.TrackShipmentOperationCompleted, userState);
        }
        
        private void OnTrackShipmentOperationCompleted(object arg) {
            if ((this.TrackShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrackShipmentCompleted(this, new TrackShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Public wrapper over the inherited protected CancelAsync, so callers can cancel a pending
        /// async call by the userState they passed when starting it.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        /// <summary>
        /// Returns true only for the host localhost, matched case-insensitively, on a port of 1024
        /// or above. Null or empty gives false. For example, host localhost on port 8080 gives
        /// true, and on port 80 gives false. A string that is not an absolute URI makes the Uri
        /// constructor throw UriFormatException.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (url == null || url == string.Empty) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The parameterless constructor runs first, and then the log entry is kept for the message
        /// hooks. An instance without a log entry still captures messages into RawSoap but never
        /// logs them.
        /// </summary>
        public SwsimV135(Selteza.Shared.Net.ApiLogEntry logEntry)
            : this()
        {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Exposes the raw request and response text that the message hooks capture on each call
        /// made through this instance.
        /// </summary>
        public Selteza.Shared.Net.RawSoapMessages RawSoap
        {
            get
            {
                return rawSoap;
            }
        }

        public Selteza.Shared.Net.ApiLogEntry ApiLogEntry
        {
            get
            {
                return logEntry;
            }
        }

        /// <summary>
        /// Registers the outgoing message with rawSoap and writes nothing to the log. The base
        /// writer then serializes the body.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetRequestXml(message);

            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// The request is logged only here, because the framework asks for the response after it
        /// has serialized the request body, so the captured request is complete. Logging needs a
        /// log entry and a captured request, and then either MagicKeys.AreDown() or OnlyLogOnMagicKeys
        /// being false.
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request)
        {
            // With no log entry, or no captured request, logging is skipped and the call proceeds
            // normally.
            if (logEntry != null && rawSoap.GetRequestXml() != null)
            {
                if (RenvaTia.ApplicationCore.MagicKeys.AreDown() || !OnlyLogOnMagicKeys)
                {
                    logEntry.LogRequest(rawSoap.GetRequestXml());
                }
            }

            // The base call sends the request and returns the response. A content type that is not
            // SOAP is turned into an InvalidSoapException here, before the framework tries to
            // parse the body as XML.
            System.Net.WebResponse response = base.GetWebResponse(request);
            if (!IsSoap(response.ContentType))
            {
                RaiseInvalidSoapException(response);
            }
            return response;
        }

        /// <summary>
        /// The reply is captured and logged before the base reader is returned, so it is logged
        /// even if deserializing it fails afterwards.
        /// </summary>
        protected override System.Xml.XmlReader GetReaderForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetResponseXml(message);

            // This is the same gate as on the request side. Keep the two conditions in step so
            // that requests and responses are logged as pairs.
            if (logEntry != null && rawSoap.GetResponseXml() != null)
            {
                if (RenvaTia.ApplicationCore.MagicKeys.AreDown() || !OnlyLogOnMagicKeys)
                {
                    logEntry.LogResponse(rawSoap.GetResponseXml());
                }
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Matches by prefix, so a value with parameters, such as text/xml; charset=utf-8, still
        /// counts. text/xml is the SOAP 1.1 type and application/soap+xml the SOAP 1.2 type, and
        /// case is ignored for both.
        /// </summary>
        private bool IsSoap(string contentType)
        {
            return contentType.StartsWith("text/xml", System.StringComparison.InvariantCultureIgnoreCase) ||
                contentType.StartsWith("application/soap+xml", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Always ends by throwing. It reads the whole body as text, takes the HTTP status code and
        /// description when the response is an HttpWebResponse, and otherwise reports OK with an
        /// empty description. The using blocks dispose the reader and stream as the exception
        /// leaves.
        /// </summary>
        private void RaiseInvalidSoapException(System.Net.WebResponse response)
        {
            using (System.IO.Stream stream = response.GetResponseStream())
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    string responseText = reader.ReadToEnd();
                    // These defaults only survive for responses that are not HTTP responses.
                    System.Net.HttpStatusCode statusCode = System.Net.HttpStatusCode.OK;
                    string statusDescription = "";

                    System.Net.HttpWebResponse httpResponse = response as System.Net.HttpWebResponse;
                    if (httpResponse != null)
                    {
                        statusCode = httpResponse.StatusCode;
                        statusDescription = httpResponse.StatusDescription;
                    }

                    throw new Selteza.Shared.Net.InvalidSoapException(statusCode, statusDescription, responseText);
                }
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the inherited Timeout, in milliseconds, so
        /// code holding an IExtendedSwsimV135 can read or change the request timeout.
        /// </summary>
        int IExtendedSwsimV135.Timeout
        {
            get { return this.Timeout; }
            set { this.Timeout = value; }
        }
    }
}
