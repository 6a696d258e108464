namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System;
    using System.Net;
    using System.Xml;
    using System.Threading;
    using SoapHttpClientProtocol = System.Web.Services.Protocols.SoapHttpClientProtocol;
    using Selteza.Shared.Utility;
    using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
    using Selteza.Shared.Net;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SwsimV84Soap", Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Capabilities))]
    public class SwsimV84 : System.Web.Services.Protocols.SoapHttpClientProtocol, ISwsimV84 {

        private ApiLogEntry logEntry;

        private bool onlyLogOnMagicKeys = false;

        private WebServiceRawSoap rawSoap = new WebServiceRawSoap();

        private System.Threading.SendOrPostCallback GetURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartAccountVerificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishAccountVerificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUnfundedIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEnvelopeIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateMailingLabelIndiciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNetStampsIndiciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShipmentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateClaimOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateManifestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListPaymentMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeDefaultPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecoverUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCarrierPickupAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePostageOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateBridgeAuthenticatorOperationCompleted;

        private System.Threading.SendOrPostCallback GetImageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarrierPickupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CleanseAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShipmentListByTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalanceHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalanceHistoryByTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCodeWordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAutoBuyOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumCodeWordTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNetStampsImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangePlanStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResubmitPurchaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumNetStampsLayoutsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumCostCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateWithTransferAuthenticatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartPasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishPasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodewordQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VoidUnfundedIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback FundUnfundedIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrackShipmentOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether logging should only take place if a magic key is active
        /// </summary>
        public bool OnlyLogOnMagicKeys
        {
            get { return onlyLogOnMagicKeys; }
            set { onlyLogOnMagicKeys = value; }
        }

        /// <summary>
        /// Gets the raw soap messages
        /// </summary>
        public WebServiceRawSoap RawSoap
        {
            get
            {
                return rawSoap;
            }
        }

        /// <summary>
        /// Gets the log entry associated with this web service
        /// </summary>
        public ApiLogEntry ApiLogEntry
        {
            get
            {
                return logEntry;
            }
        }

        /// <summary>
        /// Get the XmlWriter that we capture the raw soap messages from
        /// </summary>
        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetRequest(message);

            return base.GetWriterForMessage(message, bufferSize);
        }


        /// <summary>
        /// Captures the web response in our raw soap handler
        /// </summary>
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            if (logEntry != null && rawSoap.GetRequestXml() != null)
            {
                if (ApplicationCore.MagicKeys.AreDown() || !OnlyLogOnMagicKeys)
                {
                    logEntry.LogRequest(rawSoap.GetRequestXml());
                }
            }

            WebResponse webResponse = base.GetWebResponse(request);

            // If the respond is not actually SOAP, throw an error
            if (!IsSoap(webResponse.ContentType))
            {
                RaiseInvalidSoapException(webResponse);
            }

            return webResponse;
        }

        /// <summary>
        /// Get the XmlReader that we capture the raw soap messages from
        /// </summary>
        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetResponse(message);

            if (logEntry != null && rawSoap.GetResponseXml() != null)
            {
                if (ApplicationCore.MagicKeys.AreDown() || !OnlyLogOnMagicKeys)
                {
                    logEntry.LogResponse(rawSoap.GetResponseXml());
                }
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Determine if the content type is for soap
        /// </summary>
        private bool IsSoap(string contentType)
        {
            return contentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase) ||
                contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Raise an exception holding the content of a non-soap response
        /// </summary>
        private void RaiseInvalidSoapException(WebResponse response)
        {
            // We are being sent non-soap content. We should capture the body in an exception to aid in troubleshooting
            using (System.IO.Stream stream = response.GetResponseStream())
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    string responseBody = reader.ReadToEnd();

                    var statusCode = System.Net.HttpStatusCode.OK;
                    string statusDescription = "";

                    if (response is System.Net.HttpWebResponse httpWebResponse)
                    {
                        statusCode = httpWebResponse.StatusCode;
                        statusDescription = httpWebResponse.StatusDescription;
                    }

                    throw new InvalidSoapException(statusCode, statusDescription, responseBody);
                }
            }
        }

/// <remarks/>
public SwsimV84() {
this.Url = "https://swsim.stamps.com/swsim/SwsimV84.asmx";
if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
    this.UseDefaultCredentials = true;
    this.useDefaultCredentialsSetExplicitly = false;
}
else {
    this.useDefaultCredentialsSetExplicitly = true;
}
        }

        /// <summary>
        /// Constructor that logs to the given log entry
        /// </summary>
        public SwsimV84(ApiLogEntry logEntry) : this()
        {
            this.logEntry = logEntry;
        }

        /// <remarks/>
        public event GetURLCompletedEventHandler GetURLCompleted;

        /// <remarks/>
        public event StartAccountVerificationCompletedEventHandler StartAccountVerificationCompleted;

        /// <remarks/>
        public event FinishAccountVerificationCompletedEventHandler FinishAccountVerificationCompleted;

        /// <remarks/>
        public event CreateIndiciumCompletedEventHandler CreateIndiciumCompleted;

        /// <remarks/>
        public event CreateUnfundedIndiciumCompletedEventHandler CreateUnfundedIndiciumCompleted;

        /// <remarks/>
        public event GetRatesCompletedEventHandler GetRatesCompleted;

        /// <remarks/>
        public event CreateEnvelopeIndiciumCompletedEventHandler CreateEnvelopeIndiciumCompleted;

        /// <remarks/>
        public event CreateMailingLabelIndiciaCompletedEventHandler CreateMailingLabelIndiciaCompleted;

        /// <remarks/>
        public event CreateNetStampsIndiciaCompletedEventHandler CreateNetStampsIndiciaCompleted;

        /// <remarks/>
        public event GetShipmentListCompletedEventHandler GetShipmentListCompleted;

        /// <remarks/>
        public event CreateClaimCompletedEventHandler CreateClaimCompleted;

        /// <remarks/>
        public event RegisterAccountCompletedEventHandler RegisterAccountCompleted;

        /// <remarks/>
        public event AddImageCompletedEventHandler AddImageCompleted;

        /// <remarks/>
        public event CreateManifestCompletedEventHandler CreateManifestCompleted;

        /// <remarks/>
        public event AddUserPaymentMethodCompletedEventHandler AddUserPaymentMethodCompleted;

        /// <remarks/>
        public event DeleteUserPaymentMethodCompletedEventHandler DeleteUserPaymentMethodCompleted;

        /// <remarks/>
        public event ListPaymentMethodsCompletedEventHandler ListPaymentMethodsCompleted;

        /// <remarks/>
        public event ChangeDefaultPaymentMethodCompletedEventHandler ChangeDefaultPaymentMethodCompleted;

        /// <remarks/>
        public event RecoverUsernameCompletedEventHandler RecoverUsernameCompleted;

        /// <remarks/>
        public event ScheduleCarrierPickupCompletedEventHandler ScheduleCarrierPickupCompleted;

        /// <remarks/>
        public event ModifyCarrierPickupCompletedEventHandler ModifyCarrierPickupCompleted;

        /// <remarks/>
        public event CancelCarrierPickupCompletedEventHandler CancelCarrierPickupCompleted;

        /// <remarks/>
        public event CheckCarrierPickupAvailabilityCompletedEventHandler CheckCarrierPickupAvailabilityCompleted;

        /// <remarks/>
        public event PurchasePostageCompletedEventHandler PurchasePostageCompleted;

        /// <remarks/>
        public event AuthenticateBridgeAuthenticatorCompletedEventHandler AuthenticateBridgeAuthenticatorCompleted;

        /// <remarks/>
        public event GetImageListCompletedEventHandler GetImageListCompleted;

        /// <remarks/>
        public event DeleteImageCompletedEventHandler DeleteImageCompleted;

        /// <remarks/>
        public event GetCarrierPickupListCompletedEventHandler GetCarrierPickupListCompleted;

        /// <remarks/>
        public event CancelAccountCompletedEventHandler CancelAccountCompleted;

        /// <remarks/>
        public event CleanseAddressCompletedEventHandler CleanseAddressCompleted;

        /// <remarks/>
        public event PriceOrderCompletedEventHandler PriceOrderCompleted;

        /// <remarks/>
        public event PlaceOrderCompletedEventHandler PlaceOrderCompleted;

        /// <remarks/>
        public event GetShipmentListByTokenCompletedEventHandler GetShipmentListByTokenCompleted;

        /// <remarks/>
        public event ChangePlanCompletedEventHandler ChangePlanCompleted;

        /// <remarks/>
        public event GetBalanceHistoryCompletedEventHandler GetBalanceHistoryCompleted;

        /// <remarks/>
        public event GetBalanceHistoryByTokenCompletedEventHandler GetBalanceHistoryByTokenCompleted;

        /// <remarks/>
        public event CancelIndiciumCompletedEventHandler CancelIndiciumCompleted;

        /// <remarks/>
        public event SetCodeWordsCompletedEventHandler SetCodeWordsCompleted;

        /// <remarks/>
        public event SetAutoBuyCompletedEventHandler SetAutoBuyCompleted;

        /// <remarks/>
        public event EnumCodeWordTypesCompletedEventHandler EnumCodeWordTypesCompleted;

        /// <remarks/>
        public event GetSupportedCountriesCompletedEventHandler GetSupportedCountriesCompleted;

        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;

        /// <remarks/>
        public event GetNetStampsImagesCompletedEventHandler GetNetStampsImagesCompleted;

        /// <remarks/>
        public event GetChangePlanStatusCompletedEventHandler GetChangePlanStatusCompleted;

        /// <remarks/>
        public event ResubmitPurchaseCompletedEventHandler ResubmitPurchaseCompleted;

        /// <remarks/>
        public event EnumNetStampsLayoutsCompletedEventHandler EnumNetStampsLayoutsCompleted;

        /// <remarks/>
        public event EnumCostCodesCompletedEventHandler EnumCostCodesCompleted;

        /// <remarks/>
        public event AuthenticateWithTransferAuthenticatorCompletedEventHandler AuthenticateWithTransferAuthenticatorCompleted;

        /// <remarks/>
        public event StartPasswordResetCompletedEventHandler StartPasswordResetCompleted;

        /// <remarks/>
        public event FinishPasswordResetCompletedEventHandler FinishPasswordResetCompleted;

        /// <remarks/>
        public event GetCodewordQuestionsCompletedEventHandler GetCodewordQuestionsCompleted;

        /// <remarks/>
        public event VoidUnfundedIndiciumCompletedEventHandler VoidUnfundedIndiciumCompleted;

        /// <remarks/>
        public event FundUnfundedIndiciumCompletedEventHandler FundUnfundedIndiciumCompleted;

        /// <remarks/>
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted;

        /// <remarks/>
        public event GetAccountInfoCompletedEventHandler GetAccountInfoCompleted;

        /// <remarks/>
        public event GetPurchaseStatusCompletedEventHandler GetPurchaseStatusCompleted;

        /// <remarks/>
        public event TrackShipmentCompletedEventHandler TrackShipmentCompleted;
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetURL", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetURL([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, UrlType URLType, string ApplicationContext, out string URL) {
            object[] results = this.Invoke("GetURL", new object[] {
                        Item,
                        URLType,
                        ApplicationContext});
            URL = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetURLAsync(object Item, UrlType URLType, string ApplicationContext) {
            this.GetURLAsync(Item, URLType, ApplicationContext, null);
        }
        
        /// <remarks/>
        public void GetURLAsync(object Item, UrlType URLType, string ApplicationContext, object userState) {
            if ((this.GetURLOperationCompleted == null)) {
                this.GetURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetURLOperationCompleted);
            }
            this.InvokeAsync("GetURL", new object[] {
                        Item,
                        URLType,
                        ApplicationContext}, this.GetURLOperationCompleted, userState);
        }
        
        private void OnGetURLOperationCompleted(object arg) {
            if ((this.GetURLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetURLCompleted(this, new GetURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/StartAccountVerification", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string StartAccountVerification([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string PhoneNumber, string Extension, PhoneVerificationOption PhoneVerificationOption) {
            object[] results = this.Invoke("StartAccountVerification", new object[] {
                        Item,
                        PhoneNumber,
                        Extension,
                        PhoneVerificationOption});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void StartAccountVerificationAsync(object Item, string PhoneNumber, string Extension, PhoneVerificationOption PhoneVerificationOption) {
            this.StartAccountVerificationAsync(Item, PhoneNumber, Extension, PhoneVerificationOption, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/FinishAccountVerification", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string FinishAccountVerification([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string PhoneVerificationCode) {
            object[] results = this.Invoke("FinishAccountVerification", new object[] {
                        Item,
                        PhoneVerificationCode});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FinishAccountVerificationAsync(object Item, string PhoneVerificationCode) {
            this.FinishAccountVerificationAsync(Item, PhoneVerificationCode, null);
        }
        
        /// <remarks/>
        public void FinishAccountVerificationAsync(object Item, string PhoneVerificationCode, object userState) {
            if ((this.FinishAccountVerificationOperationCompleted == null)) {
                this.FinishAccountVerificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishAccountVerificationOperationCompleted);
            }
            this.InvokeAsync("FinishAccountVerification", new object[] {
                        Item,
                        PhoneVerificationCode}, this.FinishAccountVerificationOperationCompleted, userState);
        }
        
        private void OnFinishAccountVerificationOperationCompleted(object arg) {
            if ((this.FinishAccountVerificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishAccountVerificationCompleted(this, new FinishAccountVerificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CreateIndicium", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateIndicium([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxID, [System.ComponentModel.DefaultValueAttribute("")] ref string TrackingNumber, ref RateV31 Rate, Address From, Address To, string CustomerID, CustomsV5 Customs, [System.ComponentModel.DefaultValueAttribute(false)] bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(PostageMode.Normal)] PostageMode PostageMode, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(EltronPrinterDPIType.Default)] EltronPrinterDPIType EltronPrinterDPIType, [System.ComponentModel.DefaultValueAttribute("")] string memo, [System.ComponentModel.DefaultValueAttribute(0)] int cost_code_id, [System.ComponentModel.DefaultValueAttribute(false)] bool deliveryNotification, ShipmentNotification ShipmentNotification, [System.ComponentModel.DefaultValueAttribute(0)] int rotationDegrees, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> horizontalOffset, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool horizontalOffsetSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> verticalOffset, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool verticalOffsetSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> printDensity, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printDensitySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printMemo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printMemoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printInstructions, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printInstructionsSpecified, [System.ComponentModel.DefaultValueAttribute(false)] bool requestPostageHash, [System.ComponentModel.DefaultValueAttribute(NonDeliveryOption.Undefined)] NonDeliveryOption nonDeliveryOption, Address RedirectTo, [System.ComponentModel.DefaultValueAttribute("")] string OutboundTransactionID, [System.ComponentModel.DefaultValueAttribute("")] string OriginalPostageHash, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ReturnImageData, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ReturnImageDataSpecified, string InternalTransactionNumber, [System.ComponentModel.DefaultValueAttribute(PaperSizeV1.Default)] PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, [System.ComponentModel.DefaultValueAttribute(false)] bool PayOnPrint, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> ReturnLabelExpirationDays, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool ReturnLabelExpirationDaysSpecified, [System.ComponentModel.DefaultValueAttribute(ImageDpi.ImageDpiDefault)] ImageDpi ImageDpi, string RateToken, string OrderId, [System.ComponentModel.DefaultValueAttribute(false)] bool BypassCleanseAddress, [System.ComponentModel.DefaultValueAttribute(0)] int ImageId, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, [System.ComponentModel.DefaultValueAttribute(EnclosedServiceType.Unknown)] EnclosedServiceType EnclosedServiceType, [System.ComponentModel.DefaultValueAttribute(EnclosedPackageType.Unknown)] EnclosedPackageType EnclosedPackageType, [System.ComponentModel.DefaultValueAttribute("")] out string EncodedTrackingNumber, [System.ComponentModel.DefaultValueAttribute("")] out string BannerText, [System.ComponentModel.DefaultValueAttribute("")] out string TrailingSuperScript, out string ReturnTrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, out byte[][] ImageData, out HoldForPickUpFacility HoldForPickUpFacility, out string FormURL, out string labelCategory, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] IndiciumData) {
            object[] results = this.Invoke("CreateIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Customs,
                        SampleOnly,
                        PostageMode,
                        ImageType,
                        EltronPrinterDPIType,
                        memo,
                        cost_code_id,
                        deliveryNotification,
                        ShipmentNotification,
                        rotationDegrees,
                        horizontalOffset,
                        horizontalOffsetSpecified,
                        verticalOffset,
                        verticalOffsetSpecified,
                        printDensity,
                        printDensitySpecified,
                        printMemo,
                        printMemoSpecified,
                        printInstructions,
                        printInstructionsSpecified,
                        requestPostageHash,
                        nonDeliveryOption,
                        RedirectTo,
                        OutboundTransactionID,
                        OriginalPostageHash,
                        ReturnImageData,
                        ReturnImageDataSpecified,
                        InternalTransactionNumber,
                        PaperSize,
                        EmailLabelTo,
                        PayOnPrint,
                        ReturnLabelExpirationDays,
                        ReturnLabelExpirationDaysSpecified,
                        ImageDpi,
                        RateToken,
                        OrderId,
                        BypassCleanseAddress,
                        ImageId,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo,
                        EnclosedServiceType,
                        EnclosedPackageType});
            IntegratorTxID = ((string)(results[1]));
            TrackingNumber = ((string)(results[2]));
            Rate = ((RateV31)(results[3]));
            Reference1 = ((string)(results[4]));
            Reference2 = ((string)(results[5]));
            Reference3 = ((string)(results[6]));
            Reference4 = ((string)(results[7]));
            EncodedTrackingNumber = ((string)(results[8]));
            BannerText = ((string)(results[9]));
            TrailingSuperScript = ((string)(results[10]));
            ReturnTrackingNumber = ((string)(results[11]));
            StampsTxID = ((System.Guid)(results[12]));
            URL = ((string)(results[13]));
            PostageBalance = ((PostageBalance)(results[14]));
            Mac = ((string)(results[15]));
            PostageHash = ((string)(results[16]));
            ImageData = ((byte[][])(results[17]));
            HoldForPickUpFacility = ((HoldForPickUpFacility)(results[18]));
            FormURL = ((string)(results[19]));
            labelCategory = ((string)(results[20]));
            IndiciumData = ((byte[])(results[21]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV31 Rate, Address From, Address To, string CustomerID, CustomsV5 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OutboundTransactionID, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, bool ReturnLabelExpirationDaysSpecified, ImageDpi ImageDpi, string RateToken, string OrderId, bool BypassCleanseAddress, int ImageId, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, EnclosedServiceType EnclosedServiceType, EnclosedPackageType EnclosedPackageType) {
            this.CreateIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, PostageMode, ImageType, EltronPrinterDPIType, memo, cost_code_id, deliveryNotification, ShipmentNotification, rotationDegrees, horizontalOffset, horizontalOffsetSpecified, verticalOffset, verticalOffsetSpecified, printDensity, printDensitySpecified, printMemo, printMemoSpecified, printInstructions, printInstructionsSpecified, requestPostageHash, nonDeliveryOption, RedirectTo, OutboundTransactionID, OriginalPostageHash, ReturnImageData, ReturnImageDataSpecified, InternalTransactionNumber, PaperSize, EmailLabelTo, PayOnPrint, ReturnLabelExpirationDays, ReturnLabelExpirationDaysSpecified, ImageDpi, RateToken, OrderId, BypassCleanseAddress, ImageId, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, EnclosedServiceType, EnclosedPackageType, null);
        }
        
        /// <remarks/>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV31 Rate, Address From, Address To, string CustomerID, CustomsV5 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OutboundTransactionID, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, bool ReturnLabelExpirationDaysSpecified, ImageDpi ImageDpi, string RateToken, string OrderId, bool BypassCleanseAddress, int ImageId, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, EnclosedServiceType EnclosedServiceType, EnclosedPackageType EnclosedPackageType, object userState) {
            if ((this.CreateIndiciumOperationCompleted == null)) {
                this.CreateIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateIndiciumOperationCompleted);
            }
            this.InvokeAsync("CreateIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Customs,
                        SampleOnly,
                        PostageMode,
                        ImageType,
                        EltronPrinterDPIType,
                        memo,
                        cost_code_id,
                        deliveryNotification,
                        ShipmentNotification,
                        rotationDegrees,
                        horizontalOffset,
                        horizontalOffsetSpecified,
                        verticalOffset,
                        verticalOffsetSpecified,
                        printDensity,
                        printDensitySpecified,
                        printMemo,
                        printMemoSpecified,
                        printInstructions,
                        printInstructionsSpecified,
                        requestPostageHash,
                        nonDeliveryOption,
                        RedirectTo,
                        OutboundTransactionID,
                        OriginalPostageHash,
                        ReturnImageData,
                        ReturnImageDataSpecified,
                        InternalTransactionNumber,
                        PaperSize,
                        EmailLabelTo,
                        PayOnPrint,
                        ReturnLabelExpirationDays,
                        ReturnLabelExpirationDaysSpecified,
                        ImageDpi,
                        RateToken,
                        OrderId,
                        BypassCleanseAddress,
                        ImageId,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo,
                        EnclosedServiceType,
                        EnclosedPackageType}, this.CreateIndiciumOperationCompleted, userState);
        }
        
        private void OnCreateIndiciumOperationCompleted(object arg) {
            if ((this.CreateIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateIndiciumCompleted(this, new CreateIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CreateUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateUnfundedIndicium([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxID, [System.ComponentModel.DefaultValueAttribute("")] ref string TrackingNumber, ref RateV31 Rate, Address From, Address To, string CustomerID, CustomsV5 Customs, [System.ComponentModel.DefaultValueAttribute(false)] bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(EltronPrinterDPIType.Default)] EltronPrinterDPIType EltronPrinterDPIType, [System.ComponentModel.DefaultValueAttribute("")] string memo, [System.ComponentModel.DefaultValueAttribute(0)] int cost_code_id, [System.ComponentModel.DefaultValueAttribute("")] string recipient_email, [System.ComponentModel.DefaultValueAttribute(false)] bool deliveryNotification, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationCC, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationCCToMain, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationFromCompany, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationCompanyInSubject, [System.ComponentModel.DefaultValueAttribute(0)] int rotationDegrees, [System.ComponentModel.DefaultValueAttribute(false)] bool BypassCleanseAddress, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out HoldForPickUpFacility HoldForPickUpFacility) {
            object[] results = this.Invoke("CreateUnfundedIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Customs,
                        SampleOnly,
                        ImageType,
                        EltronPrinterDPIType,
                        memo,
                        cost_code_id,
                        recipient_email,
                        deliveryNotification,
                        shipmentNotificationCC,
                        shipmentNotificationCCToMain,
                        shipmentNotificationFromCompany,
                        shipmentNotificationCompanyInSubject,
                        rotationDegrees,
                        BypassCleanseAddress,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4});
            IntegratorTxID = ((string)(results[1]));
            TrackingNumber = ((string)(results[2]));
            Rate = ((RateV31)(results[3]));
            Reference1 = ((string)(results[4]));
            Reference2 = ((string)(results[5]));
            Reference3 = ((string)(results[6]));
            Reference4 = ((string)(results[7]));
            StampsTxID = ((System.Guid)(results[8]));
            URL = ((string)(results[9]));
            PostageBalance = ((PostageBalance)(results[10]));
            HoldForPickUpFacility = ((HoldForPickUpFacility)(results[11]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateUnfundedIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV31 Rate, Address From, Address To, string CustomerID, CustomsV5 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4) {
            this.CreateUnfundedIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, recipient_email, deliveryNotification, shipmentNotificationCC, shipmentNotificationCCToMain, shipmentNotificationFromCompany, shipmentNotificationCompanyInSubject, rotationDegrees, BypassCleanseAddress, Reference1, Reference2, Reference3, Reference4, null);
        }
        
        /// <remarks/>
        public void CreateUnfundedIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV31 Rate, Address From, Address To, string CustomerID, CustomsV5 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4, object userState) {
            if ((this.CreateUnfundedIndiciumOperationCompleted == null)) {
                this.CreateUnfundedIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateUnfundedIndiciumOperationCompleted);
            }
            this.InvokeAsync("CreateUnfundedIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Customs,
                        SampleOnly,
                        ImageType,
                        EltronPrinterDPIType,
                        memo,
                        cost_code_id,
                        recipient_email,
                        deliveryNotification,
                        shipmentNotificationCC,
                        shipmentNotificationCCToMain,
                        shipmentNotificationFromCompany,
                        shipmentNotificationCompanyInSubject,
                        rotationDegrees,
                        BypassCleanseAddress,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4}, this.CreateUnfundedIndiciumOperationCompleted, userState);
        }
        
        private void OnCreateUnfundedIndiciumOperationCompleted(object arg) {
            if ((this.CreateUnfundedIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateUnfundedIndiciumCompleted(this, new CreateUnfundedIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetRates", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetRates([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, RateV31 Rate, [System.Xml.Serialization.XmlArrayItemAttribute("Rate")] out RateV31[] Rates) {
            object[] results = this.Invoke("GetRates", new object[] {
                        Item,
                        Rate});
            Rates = ((RateV31[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRatesAsync(object Item, RateV31 Rate) {
            this.GetRatesAsync(Item, Rate, null);
        }
        
        /// <remarks/>
        public void GetRatesAsync(object Item, RateV31 Rate, object userState) {
            if ((this.GetRatesOperationCompleted == null)) {
                this.GetRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRatesOperationCompleted);
            }
            this.InvokeAsync("GetRates", new object[] {
                        Item,
                        Rate}, this.GetRatesOperationCompleted, userState);
        }
        
        private void OnGetRatesOperationCompleted(object arg) {
            if ((this.GetRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRatesCompleted(this, new GetRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CreateEnvelopeIndicium", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateEnvelopeIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, ref RateV31 Rate, Address From, Address To, string CustomerID, [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(0)] int CostCodeId, [System.ComponentModel.DefaultValueAttribute(false)] bool HideFIM, string RateToken, string OrderId, [System.ComponentModel.DefaultValueAttribute("")] string memo, [System.ComponentModel.DefaultValueAttribute(false)] bool BypassCleanseAddress, [System.ComponentModel.DefaultValueAttribute(0)] int ImageId, [System.ComponentModel.DefaultValueAttribute(0)] int ImageId2, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, [System.ComponentModel.DefaultValueAttribute("")] out string TrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] IndiciumData) {
            object[] results = this.Invoke("CreateEnvelopeIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Mode,
                        ImageType,
                        CostCodeId,
                        HideFIM,
                        RateToken,
                        OrderId,
                        memo,
                        BypassCleanseAddress,
                        ImageId,
                        ImageId2,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo});
            IntegratorTxID = ((string)(results[1]));
            Rate = ((RateV31)(results[2]));
            Reference1 = ((string)(results[3]));
            Reference2 = ((string)(results[4]));
            Reference3 = ((string)(results[5]));
            Reference4 = ((string)(results[6]));
            TrackingNumber = ((string)(results[7]));
            StampsTxID = ((System.Guid)(results[8]));
            URL = ((string)(results[9]));
            PostageBalance = ((PostageBalance)(results[10]));
            Mac = ((string)(results[11]));
            PostageHash = ((string)(results[12]));
            IndiciumData = ((byte[])(results[13]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV31 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo) {
            this.CreateEnvelopeIndiciumAsync(Item, IntegratorTxID, Rate, From, To, CustomerID, Mode, ImageType, CostCodeId, HideFIM, RateToken, OrderId, memo, BypassCleanseAddress, ImageId, ImageId2, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, null);
        }
        
        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV31 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, object userState) {
            if ((this.CreateEnvelopeIndiciumOperationCompleted == null)) {
                this.CreateEnvelopeIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEnvelopeIndiciumOperationCompleted);
            }
            this.InvokeAsync("CreateEnvelopeIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        Rate,
                        From,
                        To,
                        CustomerID,
                        Mode,
                        ImageType,
                        CostCodeId,
                        HideFIM,
                        RateToken,
                        OrderId,
                        memo,
                        BypassCleanseAddress,
                        ImageId,
                        ImageId2,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo}, this.CreateEnvelopeIndiciumOperationCompleted, userState);
        }
        
        private void OnCreateEnvelopeIndiciumOperationCompleted(object arg) {
            if ((this.CreateEnvelopeIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEnvelopeIndiciumCompleted(this, new CreateEnvelopeIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CreateMailingLabelIndicia", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateMailingLabelIndicia([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string IntegratorTxId, string Layout, [System.ComponentModel.DefaultValueAttribute(false)] bool PrintAddress, [System.ComponentModel.DefaultValueAttribute(0)] int StartRow, [System.ComponentModel.DefaultValueAttribute(0)] int StartColumn, IndiciumInfoV24[] IndiciumInfo, [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, string RateToken, [System.ComponentModel.DefaultValueAttribute("")] string memo, [System.ComponentModel.DefaultValueAttribute(false)] bool BypassCleanseAddress, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, out System.Guid StampsTxId, out string Url, out string[] ConfirmationNumbers, out PostageBalance PostageBalance, out int IssuedLabelCount, out string ErrorReason, out string Mac, out string PrintLayout, out byte[][] IndiciumData) {
            object[] results = this.Invoke("CreateMailingLabelIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        PrintAddress,
                        StartRow,
                        StartColumn,
                        IndiciumInfo,
                        Mode,
                        ImageType,
                        RateToken,
                        memo,
                        BypassCleanseAddress,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo});
            Reference1 = ((string)(results[1]));
            Reference2 = ((string)(results[2]));
            Reference3 = ((string)(results[3]));
            Reference4 = ((string)(results[4]));
            StampsTxId = ((System.Guid)(results[5]));
            Url = ((string)(results[6]));
            ConfirmationNumbers = ((string[])(results[7]));
            PostageBalance = ((PostageBalance)(results[8]));
            IssuedLabelCount = ((int)(results[9]));
            ErrorReason = ((string)(results[10]));
            Mac = ((string)(results[11]));
            PrintLayout = ((string)(results[12]));
            IndiciumData = ((byte[][])(results[13]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV24[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, string RateToken, string memo, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo) {
            this.CreateMailingLabelIndiciaAsync(Item, IntegratorTxId, Layout, PrintAddress, StartRow, StartColumn, IndiciumInfo, Mode, ImageType, RateToken, memo, BypassCleanseAddress, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, null);
        }
        
        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV24[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, string RateToken, string memo, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, object userState) {
            if ((this.CreateMailingLabelIndiciaOperationCompleted == null)) {
                this.CreateMailingLabelIndiciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateMailingLabelIndiciaOperationCompleted);
            }
            this.InvokeAsync("CreateMailingLabelIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        PrintAddress,
                        StartRow,
                        StartColumn,
                        IndiciumInfo,
                        Mode,
                        ImageType,
                        RateToken,
                        memo,
                        BypassCleanseAddress,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ReturnIndiciumData,
                        ExtendedPostageInfo}, this.CreateMailingLabelIndiciaOperationCompleted, userState);
        }
        
        private void OnCreateMailingLabelIndiciaOperationCompleted(object arg) {
            if ((this.CreateMailingLabelIndiciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateMailingLabelIndiciaCompleted(this, new CreateMailingLabelIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CreateNetStampsIndicia", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateNetStampsIndicia([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxId, string Layout, NetStampV27[] NetStamps, Address From, [System.ComponentModel.DefaultValueAttribute(false)] bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(0)] int cost_code_id, [System.ComponentModel.DefaultValueAttribute(0)] int ImageId, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciaData, string RateToken, [System.ComponentModel.DefaultValueAttribute("")] string memo, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, out System.Guid StampsTxId, out string URL, out PostageBalance PostageBalance, out NetstampsStatus NetstampsStatus, out int NetstampsIssued, out string ErrorReason, out string Mac, out IndiciumData[] IndiciaData, out string PrintLayout) {
            object[] results = this.Invoke("CreateNetStampsIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        NetStamps,
                        From,
                        SampleOnly,
                        ImageType,
                        cost_code_id,
                        ImageId,
                        ReturnIndiciaData,
                        RateToken,
                        memo,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ExtendedPostageInfo});
            IntegratorTxId = ((string)(results[1]));
            Reference1 = ((string)(results[2]));
            Reference2 = ((string)(results[3]));
            Reference3 = ((string)(results[4]));
            Reference4 = ((string)(results[5]));
            StampsTxId = ((System.Guid)(results[6]));
            URL = ((string)(results[7]));
            PostageBalance = ((PostageBalance)(results[8]));
            NetstampsStatus = ((NetstampsStatus)(results[9]));
            NetstampsIssued = ((int)(results[10]));
            ErrorReason = ((string)(results[11]));
            Mac = ((string)(results[12]));
            IndiciaData = ((IndiciumData[])(results[13]));
            PrintLayout = ((string)(results[14]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV27[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, string RateToken, string memo, string Reference1, string Reference2, string Reference3, string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo) {
            this.CreateNetStampsIndiciaAsync(Item, IntegratorTxId, Layout, NetStamps, From, SampleOnly, ImageType, cost_code_id, ImageId, ReturnIndiciaData, RateToken, memo, Reference1, Reference2, Reference3, Reference4, ExtendedPostageInfo, null);
        }
        
        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV27[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, string RateToken, string memo, string Reference1, string Reference2, string Reference3, string Reference4, ExtendedPostageInfoV1 ExtendedPostageInfo, object userState) {
            if ((this.CreateNetStampsIndiciaOperationCompleted == null)) {
                this.CreateNetStampsIndiciaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNetStampsIndiciaOperationCompleted);
            }
            this.InvokeAsync("CreateNetStampsIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        NetStamps,
                        From,
                        SampleOnly,
                        ImageType,
                        cost_code_id,
                        ImageId,
                        ReturnIndiciaData,
                        RateToken,
                        memo,
                        Reference1,
                        Reference2,
                        Reference3,
                        Reference4,
                        ExtendedPostageInfo}, this.CreateNetStampsIndiciaOperationCompleted, userState);
        }
        
        private void OnCreateNetStampsIndiciaOperationCompleted(object arg) {
            if ((this.CreateNetStampsIndiciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNetStampsIndiciaCompleted(this, new CreateNetStampsIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetShipmentList", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetShipmentList([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute(DataType="integer")] [System.ComponentModel.DefaultValueAttribute("50")] string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields, out string ShipmentListToken, out int TotalPages, out ShipmentV25[] Shipments) {
            object[] results = this.Invoke("GetShipmentList", new object[] {
                        Item,
                        ShipmentsPerPage,
                        Filters,
                        IncludeFields});
            ShipmentListToken = ((string)(results[1]));
            TotalPages = ((int)(results[2]));
            Shipments = ((ShipmentV25[])(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetShipmentListAsync(object Item, string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields) {
            this.GetShipmentListAsync(Item, ShipmentsPerPage, Filters, IncludeFields, null);
        }
        
        /// <remarks/>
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
        
        private void OnGetShipmentListOperationCompleted(object arg) {
            if ((this.GetShipmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShipmentListCompleted(this, new GetShipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CreateClaim", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateClaim([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref System.Guid StampsTxID, PGClaimType ClaimType, string ItemDescription, string RecipientEmail, decimal RequestedClaimAmount, string ProofOfValueURL, [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")] decimal OrderValue, [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")] decimal EndUserRefund, string ProofOfDamageURL, out long ClaimID, out PGClaimStatus ClaimStatus) {
            object[] results = this.Invoke("CreateClaim", new object[] {
                        Item,
                        StampsTxID,
                        ClaimType,
                        ItemDescription,
                        RecipientEmail,
                        RequestedClaimAmount,
                        ProofOfValueURL,
                        OrderValue,
                        EndUserRefund,
                        ProofOfDamageURL});
            StampsTxID = ((System.Guid)(results[1]));
            ClaimID = ((long)(results[2]));
            ClaimStatus = ((PGClaimStatus)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateClaimAsync(object Item, System.Guid StampsTxID, PGClaimType ClaimType, string ItemDescription, string RecipientEmail, decimal RequestedClaimAmount, string ProofOfValueURL, decimal OrderValue, decimal EndUserRefund, string ProofOfDamageURL) {
            this.CreateClaimAsync(Item, StampsTxID, ClaimType, ItemDescription, RecipientEmail, RequestedClaimAmount, ProofOfValueURL, OrderValue, EndUserRefund, ProofOfDamageURL, null);
        }
        
        /// <remarks/>
        public void CreateClaimAsync(object Item, System.Guid StampsTxID, PGClaimType ClaimType, string ItemDescription, string RecipientEmail, decimal RequestedClaimAmount, string ProofOfValueURL, decimal OrderValue, decimal EndUserRefund, string ProofOfDamageURL, object userState) {
            if ((this.CreateClaimOperationCompleted == null)) {
                this.CreateClaimOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClaimOperationCompleted);
            }
            this.InvokeAsync("CreateClaim", new object[] {
                        Item,
                        StampsTxID,
                        ClaimType,
                        ItemDescription,
                        RecipientEmail,
                        RequestedClaimAmount,
                        ProofOfValueURL,
                        OrderValue,
                        EndUserRefund,
                        ProofOfDamageURL}, this.CreateClaimOperationCompleted, userState);
        }
        
        private void OnCreateClaimOperationCompleted(object arg) {
            if ((this.CreateClaimCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateClaimCompleted(this, new CreateClaimCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/RegisterAccount", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RegistrationStatus")]
        public RegistrationStatus RegisterAccount(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))] [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ResetPasswordAfterRegistration, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ResetPasswordAfterRegistrationSpecified, out string SuggestedUserName, out int UserId, out string PromoUrl) {
            object[] results = this.Invoke("RegisterAccount", new object[] {
                        IntegrationID,
                        UserName,
                        Password,
                        Codeword1Type,
                        Codeword1TypeSpecified,
                        Codeword1,
                        Codeword2Type,
                        Codeword2TypeSpecified,
                        Codeword2,
                        PhysicalAddress,
                        MailingAddress,
                        MachineInfo,
                        Email,
                        AccountType,
                        PromoCode,
                        Item,
                        SendEmail,
                        SendEmailSpecified,
                        ResetPasswordAfterRegistration,
                        ResetPasswordAfterRegistrationSpecified});
            SuggestedUserName = ((string)(results[1]));
            UserId = ((int)(results[2]));
            PromoUrl = ((string)(results[3]));
            return ((RegistrationStatus)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> ResetPasswordAfterRegistration, bool ResetPasswordAfterRegistrationSpecified) {
            this.RegisterAccountAsync(IntegrationID, UserName, Password, Codeword1Type, Codeword1TypeSpecified, Codeword1, Codeword2Type, Codeword2TypeSpecified, Codeword2, PhysicalAddress, MailingAddress, MachineInfo, Email, AccountType, PromoCode, Item, SendEmail, SendEmailSpecified, ResetPasswordAfterRegistration, ResetPasswordAfterRegistrationSpecified, null);
        }
        
        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, System.Nullable<bool> SendEmail, bool SendEmailSpecified, System.Nullable<bool> ResetPasswordAfterRegistration, bool ResetPasswordAfterRegistrationSpecified, object userState) {
            if ((this.RegisterAccountOperationCompleted == null)) {
                this.RegisterAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterAccountOperationCompleted);
            }
            this.InvokeAsync("RegisterAccount", new object[] {
                        IntegrationID,
                        UserName,
                        Password,
                        Codeword1Type,
                        Codeword1TypeSpecified,
                        Codeword1,
                        Codeword2Type,
                        Codeword2TypeSpecified,
                        Codeword2,
                        PhysicalAddress,
                        MailingAddress,
                        MachineInfo,
                        Email,
                        AccountType,
                        PromoCode,
                        Item,
                        SendEmail,
                        SendEmailSpecified,
                        ResetPasswordAfterRegistration,
                        ResetPasswordAfterRegistrationSpecified}, this.RegisterAccountOperationCompleted, userState);
        }
        
        private void OnRegisterAccountOperationCompleted(object arg) {
            if ((this.RegisterAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterAccountCompleted(this, new RegisterAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/AddImage", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddImage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string ImageName, string ImageData) {
            object[] results = this.Invoke("AddImage", new object[] {
                        Item,
                        ImageName,
                        ImageData});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddImageAsync(object Item, string ImageName, string ImageData) {
            this.AddImageAsync(Item, ImageName, ImageData, null);
        }
        
        /// <remarks/>
        public void AddImageAsync(object Item, string ImageName, string ImageData, object userState) {
            if ((this.AddImageOperationCompleted == null)) {
                this.AddImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddImageOperationCompleted);
            }
            this.InvokeAsync("AddImage", new object[] {
                        Item,
                        ImageName,
                        ImageData}, this.AddImageOperationCompleted, userState);
        }
        
        private void OnAddImageOperationCompleted(object arg) {
            if ((this.AddImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddImageCompleted(this, new AddImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CreateManifest", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateManifest([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> ShipDate, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] bool ShipDateSpecified, [System.ComponentModel.DefaultValueAttribute("Normal")] string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, [System.ComponentModel.DefaultValueAttribute(ManifestType.ScanForm)] ManifestType ManifestType, [System.ComponentModel.DefaultValueAttribute(0)] int NumberOfLabels, out EndOfDayManifest[] EndOfDayManifests) {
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
            IntegratorTxID = ((string)(results[1]));
            EndOfDayManifests = ((EndOfDayManifest[])(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CreateManifestAsync(object Item, string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified, string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, ManifestType ManifestType, int NumberOfLabels) {
            this.CreateManifestAsync(Item, IntegratorTxID, StampsTxIds, TrackingNumbers, ShipDate, ShipDateSpecified, PrintLayout, FromAddress, ImageType, PrintInstructions, ManifestType, NumberOfLabels, null);
        }
        
        /// <remarks/>
        public void CreateManifestAsync(object Item, string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified, string PrintLayout, Address FromAddress, ImageType ImageType, bool PrintInstructions, ManifestType ManifestType, int NumberOfLabels, object userState) {
            if ((this.CreateManifestOperationCompleted == null)) {
                this.CreateManifestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateManifestOperationCompleted);
            }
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
        
        private void OnCreateManifestOperationCompleted(object arg) {
            if ((this.CreateManifestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateManifestCompleted(this, new CreateManifestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/AddUserPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AddUserPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, MachineInfo MachineInfo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DefaultPaymentMethodTypeSpecified, [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))] [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))] object Item1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, out string PaymentMethodID) {
            object[] results = this.Invoke("AddUserPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        DefaultPaymentMethodType,
                        DefaultPaymentMethodTypeSpecified,
                        Item1,
                        SendEmail,
                        SendEmailSpecified});
            PaymentMethodID = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserPaymentMethodAsync(object Item, MachineInfo MachineInfo, System.Nullable<DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, bool DefaultPaymentMethodTypeSpecified, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.AddUserPaymentMethodAsync(Item, MachineInfo, DefaultPaymentMethodType, DefaultPaymentMethodTypeSpecified, Item1, SendEmail, SendEmailSpecified, null);
        }
        
        /// <remarks/>
        public void AddUserPaymentMethodAsync(object Item, MachineInfo MachineInfo, System.Nullable<DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, bool DefaultPaymentMethodTypeSpecified, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.AddUserPaymentMethodOperationCompleted == null)) {
                this.AddUserPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPaymentMethodOperationCompleted);
            }
            this.InvokeAsync("AddUserPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        DefaultPaymentMethodType,
                        DefaultPaymentMethodTypeSpecified,
                        Item1,
                        SendEmail,
                        SendEmailSpecified}, this.AddUserPaymentMethodOperationCompleted, userState);
        }
        
        private void OnAddUserPaymentMethodOperationCompleted(object arg) {
            if ((this.AddUserPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserPaymentMethodCompleted(this, new AddUserPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/DeleteUserPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteUserPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string PaymentMethodID) {
            object[] results = this.Invoke("DeleteUserPaymentMethod", new object[] {
                        Item,
                        PaymentMethodID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteUserPaymentMethodAsync(object Item, string PaymentMethodID) {
            this.DeleteUserPaymentMethodAsync(Item, PaymentMethodID, null);
        }
        
        /// <remarks/>
        public void DeleteUserPaymentMethodAsync(object Item, string PaymentMethodID, object userState) {
            if ((this.DeleteUserPaymentMethodOperationCompleted == null)) {
                this.DeleteUserPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserPaymentMethodOperationCompleted);
            }
            this.InvokeAsync("DeleteUserPaymentMethod", new object[] {
                        Item,
                        PaymentMethodID}, this.DeleteUserPaymentMethodOperationCompleted, userState);
        }
        
        private void OnDeleteUserPaymentMethodOperationCompleted(object arg) {
            if ((this.DeleteUserPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserPaymentMethodCompleted(this, new DeleteUserPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/ListPaymentMethods", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ListPaymentMethods([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string PaymentMethodID, out PaymentMethod[] PaymentMethods) {
            object[] results = this.Invoke("ListPaymentMethods", new object[] {
                        Item,
                        PaymentMethodID});
            PaymentMethods = ((PaymentMethod[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ListPaymentMethodsAsync(object Item, string PaymentMethodID) {
            this.ListPaymentMethodsAsync(Item, PaymentMethodID, null);
        }
        
        /// <remarks/>
        public void ListPaymentMethodsAsync(object Item, string PaymentMethodID, object userState) {
            if ((this.ListPaymentMethodsOperationCompleted == null)) {
                this.ListPaymentMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListPaymentMethodsOperationCompleted);
            }
            this.InvokeAsync("ListPaymentMethods", new object[] {
                        Item,
                        PaymentMethodID}, this.ListPaymentMethodsOperationCompleted, userState);
        }
        
        private void OnListPaymentMethodsOperationCompleted(object arg) {
            if ((this.ListPaymentMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListPaymentMethodsCompleted(this, new ListPaymentMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/ChangeDefaultPaymentMethod", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangeDefaultPaymentMethod([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool PaymentTypeSpecified, string PaymentMethodID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified) {
            object[] results = this.Invoke("ChangeDefaultPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        PaymentType,
                        PaymentTypeSpecified,
                        PaymentMethodID,
                        SendEmail,
                        SendEmailSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeDefaultPaymentMethodAsync(object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, bool PaymentTypeSpecified, string PaymentMethodID, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.ChangeDefaultPaymentMethodAsync(Item, MachineInfo, PaymentType, PaymentTypeSpecified, PaymentMethodID, SendEmail, SendEmailSpecified, null);
        }
        
        /// <remarks/>
        public void ChangeDefaultPaymentMethodAsync(object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, bool PaymentTypeSpecified, string PaymentMethodID, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.ChangeDefaultPaymentMethodOperationCompleted == null)) {
                this.ChangeDefaultPaymentMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeDefaultPaymentMethodOperationCompleted);
            }
            this.InvokeAsync("ChangeDefaultPaymentMethod", new object[] {
                        Item,
                        MachineInfo,
                        PaymentType,
                        PaymentTypeSpecified,
                        PaymentMethodID,
                        SendEmail,
                        SendEmailSpecified}, this.ChangeDefaultPaymentMethodOperationCompleted, userState);
        }
        
        private void OnChangeDefaultPaymentMethodOperationCompleted(object arg) {
            if ((this.ChangeDefaultPaymentMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeDefaultPaymentMethodCompleted(this, new ChangeDefaultPaymentMethodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/RecoverUsername", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RecoverUsername(string EmailAddress, string Reserved) {
            this.Invoke("RecoverUsername", new object[] {
                        EmailAddress,
                        Reserved});
        }
        
        /// <remarks/>
        public void RecoverUsernameAsync(string EmailAddress, string Reserved) {
            this.RecoverUsernameAsync(EmailAddress, Reserved, null);
        }
        
        /// <remarks/>
        public void RecoverUsernameAsync(string EmailAddress, string Reserved, object userState) {
            if ((this.RecoverUsernameOperationCompleted == null)) {
                this.RecoverUsernameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecoverUsernameOperationCompleted);
            }
            this.InvokeAsync("RecoverUsername", new object[] {
                        EmailAddress,
                        Reserved}, this.RecoverUsernameOperationCompleted, userState);
        }
        
        private void OnRecoverUsernameOperationCompleted(object arg) {
            if ((this.RecoverUsernameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecoverUsernameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/ScheduleCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ScheduleCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupAddress Address, CarrierPickupPackageInformation PackageInformation, [System.ComponentModel.DefaultValueAttribute(Carrier.Usps)] Carrier Carrier, out string PickupDate, out string PickUpDayOfWeek, out string ConfirmationNumber) {
            object[] results = this.Invoke("ScheduleCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        Address,
                        PackageInformation,
                        Carrier});
            PickupDate = ((string)(results[1]));
            PickUpDayOfWeek = ((string)(results[2]));
            ConfirmationNumber = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ScheduleCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupAddress Address, CarrierPickupPackageInformation PackageInformation, Carrier Carrier) {
            this.ScheduleCarrierPickupAsync(Item, ContactInformation, Address, PackageInformation, Carrier, null);
        }
        
        /// <remarks/>
        public void ScheduleCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupAddress Address, CarrierPickupPackageInformation PackageInformation, Carrier Carrier, object userState) {
            if ((this.ScheduleCarrierPickupOperationCompleted == null)) {
                this.ScheduleCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleCarrierPickupOperationCompleted);
            }
            this.InvokeAsync("ScheduleCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        Address,
                        PackageInformation,
                        Carrier}, this.ScheduleCarrierPickupOperationCompleted, userState);
        }
        
        private void OnScheduleCarrierPickupOperationCompleted(object arg) {
            if ((this.ScheduleCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleCarrierPickupCompleted(this, new ScheduleCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/ModifyCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ModifyCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, ref string ConfirmationNumber, [System.ComponentModel.DefaultValueAttribute(Carrier.Usps)] Carrier Carrier, out string PickupDate, out string PickUpDayOfWeek, out string PickupStatus) {
            object[] results = this.Invoke("ModifyCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        PackageInformation,
                        ConfirmationNumber,
                        Carrier});
            ConfirmationNumber = ((string)(results[1]));
            PickupDate = ((string)(results[2]));
            PickUpDayOfWeek = ((string)(results[3]));
            PickupStatus = ((string)(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, string ConfirmationNumber, Carrier Carrier) {
            this.ModifyCarrierPickupAsync(Item, ContactInformation, PackageInformation, ConfirmationNumber, Carrier, null);
        }
        
        /// <remarks/>
        public void ModifyCarrierPickupAsync(object Item, CarrierPickupContactInformation ContactInformation, CarrierPickupPackageInformation PackageInformation, string ConfirmationNumber, Carrier Carrier, object userState) {
            if ((this.ModifyCarrierPickupOperationCompleted == null)) {
                this.ModifyCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCarrierPickupOperationCompleted);
            }
            this.InvokeAsync("ModifyCarrierPickup", new object[] {
                        Item,
                        ContactInformation,
                        PackageInformation,
                        ConfirmationNumber,
                        Carrier}, this.ModifyCarrierPickupOperationCompleted, userState);
        }
        
        private void OnModifyCarrierPickupOperationCompleted(object arg) {
            if ((this.ModifyCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCarrierPickupCompleted(this, new ModifyCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CancelCarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelCarrierPickup([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string ConfirmationNumber, [System.ComponentModel.DefaultValueAttribute(Carrier.Usps)] Carrier Carrier, out string PickupStatus) {
            object[] results = this.Invoke("CancelCarrierPickup", new object[] {
                        Item,
                        ConfirmationNumber,
                        Carrier});
            PickupStatus = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelCarrierPickupAsync(object Item, string ConfirmationNumber, Carrier Carrier) {
            this.CancelCarrierPickupAsync(Item, ConfirmationNumber, Carrier, null);
        }
        
        /// <remarks/>
        public void CancelCarrierPickupAsync(object Item, string ConfirmationNumber, Carrier Carrier, object userState) {
            if ((this.CancelCarrierPickupOperationCompleted == null)) {
                this.CancelCarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelCarrierPickupOperationCompleted);
            }
            this.InvokeAsync("CancelCarrierPickup", new object[] {
                        Item,
                        ConfirmationNumber,
                        Carrier}, this.CancelCarrierPickupOperationCompleted, userState);
        }
        
        private void OnCancelCarrierPickupOperationCompleted(object arg) {
            if ((this.CancelCarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelCarrierPickupCompleted(this, new CancelCarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CheckCarrierPickupAvailability", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CheckCarrierPickupAvailability([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")] System.DateTime Date, CarrierPickupAddress Address, [System.ComponentModel.DefaultValueAttribute(Carrier.Usps)] Carrier Carrier, out string PickupDate, out string PickUpDayOfWeek) {
            object[] results = this.Invoke("CheckCarrierPickupAvailability", new object[] {
                        Item,
                        Date,
                        Address,
                        Carrier});
            PickupDate = ((string)(results[1]));
            PickUpDayOfWeek = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckCarrierPickupAvailabilityAsync(object Item, System.DateTime Date, CarrierPickupAddress Address, Carrier Carrier) {
            this.CheckCarrierPickupAvailabilityAsync(Item, Date, Address, Carrier, null);
        }
        
        /// <remarks/>
        public void CheckCarrierPickupAvailabilityAsync(object Item, System.DateTime Date, CarrierPickupAddress Address, Carrier Carrier, object userState) {
            if ((this.CheckCarrierPickupAvailabilityOperationCompleted == null)) {
                this.CheckCarrierPickupAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCarrierPickupAvailabilityOperationCompleted);
            }
            this.InvokeAsync("CheckCarrierPickupAvailability", new object[] {
                        Item,
                        Date,
                        Address,
                        Carrier}, this.CheckCarrierPickupAvailabilityOperationCompleted, userState);
        }
        
        private void OnCheckCarrierPickupAvailabilityOperationCompleted(object arg) {
            if ((this.CheckCarrierPickupAvailabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCarrierPickupAvailabilityCompleted(this, new CheckCarrierPickupAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/PurchasePostage", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PurchasePostage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<PurchaseRejectionCode> RejectionCode) {
            object[] results = this.Invoke("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal,
                        MI,
                        IntegratorTxID,
                        SendEmail,
                        SendEmailSpecified});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            PostageBalance = ((PostageBalance)(results[3]));
            RejectionReason = ((string)(results[4]));
            MIRequired = ((bool)(results[5]));
            RejectionCode = ((System.Nullable<PurchaseRejectionCode>)(results[6]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.PurchasePostageAsync(Item, PurchaseAmount, ControlTotal, MI, IntegratorTxID, SendEmail, SendEmailSpecified, null);
        }
        
        /// <remarks/>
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
        
        private void OnPurchasePostageOperationCompleted(object arg) {
            if ((this.PurchasePostageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchasePostageCompleted(this, new PurchasePostageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/AuthenticateBridgeAuthenticator", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateBridgeAuthenticator(System.Guid integrationID, string batchAuthenticator, out bool Authenticated, out UserInfo AccountInfo) {
            object[] results = this.Invoke("AuthenticateBridgeAuthenticator", new object[] {
                        integrationID,
                        batchAuthenticator});
            Authenticated = ((bool)(results[1]));
            AccountInfo = ((UserInfo)(results[2]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void AuthenticateBridgeAuthenticatorAsync(System.Guid integrationID, string batchAuthenticator) {
            this.AuthenticateBridgeAuthenticatorAsync(integrationID, batchAuthenticator, null);
        }
        
        /// <remarks/>
        public void AuthenticateBridgeAuthenticatorAsync(System.Guid integrationID, string batchAuthenticator, object userState) {
            if ((this.AuthenticateBridgeAuthenticatorOperationCompleted == null)) {
                this.AuthenticateBridgeAuthenticatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateBridgeAuthenticatorOperationCompleted);
            }
            this.InvokeAsync("AuthenticateBridgeAuthenticator", new object[] {
                        integrationID,
                        batchAuthenticator}, this.AuthenticateBridgeAuthenticatorOperationCompleted, userState);
        }
        
        private void OnAuthenticateBridgeAuthenticatorOperationCompleted(object arg) {
            if ((this.AuthenticateBridgeAuthenticatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateBridgeAuthenticatorCompleted(this, new AuthenticateBridgeAuthenticatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetImageList", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetImageList([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out Image[] Images) {
            object[] results = this.Invoke("GetImageList", new object[] {
                        Item});
            Images = ((Image[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetImageListAsync(object Item) {
            this.GetImageListAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetImageListAsync(object Item, object userState) {
            if ((this.GetImageListOperationCompleted == null)) {
                this.GetImageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageListOperationCompleted);
            }
            this.InvokeAsync("GetImageList", new object[] {
                        Item}, this.GetImageListOperationCompleted, userState);
        }
        
        private void OnGetImageListOperationCompleted(object arg) {
            if ((this.GetImageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImageListCompleted(this, new GetImageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/DeleteImage", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string DeleteImage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int ImageId) {
            object[] results = this.Invoke("DeleteImage", new object[] {
                        Item,
                        ImageId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteImageAsync(object Item, int ImageId) {
            this.DeleteImageAsync(Item, ImageId, null);
        }
        
        /// <remarks/>
        public void DeleteImageAsync(object Item, int ImageId, object userState) {
            if ((this.DeleteImageOperationCompleted == null)) {
                this.DeleteImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteImageOperationCompleted);
            }
            this.InvokeAsync("DeleteImage", new object[] {
                        Item,
                        ImageId}, this.DeleteImageOperationCompleted, userState);
        }
        
        private void OnDeleteImageOperationCompleted(object arg) {
            if ((this.DeleteImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteImageCompleted(this, new DeleteImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetCarrierPickupList", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetCarrierPickupList([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out CarrierPickupInformation[] Pickups) {
            object[] results = this.Invoke("GetCarrierPickupList", new object[] {
                        Item});
            Pickups = ((CarrierPickupInformation[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCarrierPickupListAsync(object Item) {
            this.GetCarrierPickupListAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetCarrierPickupListAsync(object Item, object userState) {
            if ((this.GetCarrierPickupListOperationCompleted == null)) {
                this.GetCarrierPickupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCarrierPickupListOperationCompleted);
            }
            this.InvokeAsync("GetCarrierPickupList", new object[] {
                        Item}, this.GetCarrierPickupListOperationCompleted, userState);
        }
        
        private void OnGetCarrierPickupListOperationCompleted(object arg) {
            if ((this.GetCarrierPickupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCarrierPickupListCompleted(this, new GetCarrierPickupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CancelAccount", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelAccount([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, string Address, string State, string City, string Zip, [System.ComponentModel.DefaultValueAttribute(false)] bool SendEmail) {
            object[] results = this.Invoke("CancelAccount", new object[] {
                        Item,
                        Address,
                        State,
                        City,
                        Zip,
                        SendEmail});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelAccountAsync(object Item, string Address, string State, string City, string Zip, bool SendEmail) {
            this.CancelAccountAsync(Item, Address, State, City, Zip, SendEmail, null);
        }
        
        /// <remarks/>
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
        
        private void OnCancelAccountOperationCompleted(object arg) {
            if ((this.CancelAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelAccountCompleted(this, new CancelAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CleanseAddress", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CleanseAddress([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref Address Address, [System.ComponentModel.DefaultValueAttribute("")] string FromZIPCode, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> IsPOBox, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out bool IsPOBoxSpecified, out Address[] CandidateAddresses, out StatusCodes StatusCodes, [System.Xml.Serialization.XmlArrayItemAttribute("Rate")] out RateV31[] Rates, out string AddressCleansingResult, out AddressVerificationLevel VerificationLevel) {
            object[] results = this.Invoke("CleanseAddress", new object[] {
                        Item,
                        Address,
                        FromZIPCode});
            Address = ((Address)(results[1]));
            AddressMatch = ((bool)(results[2]));
            CityStateZipOK = ((bool)(results[3]));
            ResidentialDeliveryIndicator = ((ResidentialDeliveryIndicatorType)(results[4]));
            IsPOBox = ((System.Nullable<bool>)(results[5]));
            IsPOBoxSpecified = ((bool)(results[6]));
            CandidateAddresses = ((Address[])(results[7]));
            StatusCodes = ((StatusCodes)(results[8]));
            Rates = ((RateV31[])(results[9]));
            AddressCleansingResult = ((string)(results[10]));
            VerificationLevel = ((AddressVerificationLevel)(results[11]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode) {
            this.CleanseAddressAsync(Item, Address, FromZIPCode, null);
        }
        
        /// <remarks/>
        public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode, object userState) {
            if ((this.CleanseAddressOperationCompleted == null)) {
                this.CleanseAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanseAddressOperationCompleted);
            }
            this.InvokeAsync("CleanseAddress", new object[] {
                        Item,
                        Address,
                        FromZIPCode}, this.CleanseAddressOperationCompleted, userState);
        }
        
        private void OnCleanseAddressOperationCompleted(object arg) {
            if ((this.CleanseAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CleanseAddressCompleted(this, new CleanseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/PriceOrder", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PriceOrder([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Sku[] Skus, [System.ComponentModel.DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, out StoreShippingMethodOption[] StoreShippingMethodOptions) {
            object[] results = this.Invoke("PriceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress});
            StoreShippingMethodOptions = ((StoreShippingMethodOption[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PriceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress) {
            this.PriceOrderAsync(Item, Skus, PromoCode, ShippingAddress, null);
        }
        
        /// <remarks/>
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
        
        private void OnPriceOrderOperationCompleted(object arg) {
            if ((this.PriceOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PriceOrderCompleted(this, new PriceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/PlaceOrder", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PlaceOrder([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, Sku[] Skus, [System.ComponentModel.DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod, [System.ComponentModel.DefaultValueAttribute("")] out string StoreOrderId, [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")] out decimal StoreOrderTotal) {
            object[] results = this.Invoke("PlaceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress,
                        StoreShippingMethod});
            StoreOrderId = ((string)(results[1]));
            StoreOrderTotal = ((decimal)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PlaceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod) {
            this.PlaceOrderAsync(Item, Skus, PromoCode, ShippingAddress, StoreShippingMethod, null);
        }
        
        /// <remarks/>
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
        
        private void OnPlaceOrderOperationCompleted(object arg) {
            if ((this.PlaceOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlaceOrderCompleted(this, new PlaceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetShipmentListByToken", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetShipmentListByToken([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string ShipmentListToken, int PageNumber, out int ShipmentsPerPage, out int TotalPages, out ShipmentV25[] Shipments) {
            object[] results = this.Invoke("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber});
            ShipmentListToken = ((string)(results[1]));
            ShipmentsPerPage = ((int)(results[2]));
            TotalPages = ((int)(results[3]));
            Shipments = ((ShipmentV25[])(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber) {
            this.GetShipmentListByTokenAsync(Item, ShipmentListToken, PageNumber, null);
        }
        
        /// <remarks/>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber, object userState) {
            if ((this.GetShipmentListByTokenOperationCompleted == null)) {
                this.GetShipmentListByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShipmentListByTokenOperationCompleted);
            }
            this.InvokeAsync("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber}, this.GetShipmentListByTokenOperationCompleted, userState);
        }
        
        private void OnGetShipmentListByTokenOperationCompleted(object arg) {
            if ((this.GetShipmentListByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShipmentListByTokenCompleted(this, new GetShipmentListByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/ChangePlan", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangePlan([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.ComponentModel.DefaultValueAttribute(0)] int PlanId, string PromoCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified, out PurchaseStatus PurchaseStatus, out int TransactionID, out string RejectionReason) {
            object[] results = this.Invoke("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode,
                        SendEmail,
                        SendEmailSpecified});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            RejectionReason = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.ChangePlanAsync(Item, PlanId, PromoCode, SendEmail, SendEmailSpecified, null);
        }
        
        /// <remarks/>
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.ChangePlanOperationCompleted == null)) {
                this.ChangePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePlanOperationCompleted);
            }
            this.InvokeAsync("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode,
                        SendEmail,
                        SendEmailSpecified}, this.ChangePlanOperationCompleted, userState);
        }
        
        private void OnChangePlanOperationCompleted(object arg) {
            if ((this.ChangePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePlanCompleted(this, new ChangePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetBalanceHistory", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBalanceHistory([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> TransactionsPerPage, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TransactionsPerPageSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime TransactionDateMin, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> TransactionDateMax, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] bool TransactionDateMaxSpecified, TransactionType[] Filters, out string BalanceHistoryToken, out int TotalTransactions, out int TotalPages, out Transaction[] Transactions) {
            object[] results = this.Invoke("GetBalanceHistory", new object[] {
                        Item,
                        TransactionsPerPage,
                        TransactionsPerPageSpecified,
                        TransactionDateMin,
                        TransactionDateMax,
                        TransactionDateMaxSpecified,
                        Filters});
            BalanceHistoryToken = ((string)(results[1]));
            TotalTransactions = ((int)(results[2]));
            TotalPages = ((int)(results[3]));
            Transactions = ((Transaction[])(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalanceHistoryAsync(object Item, System.Nullable<int> TransactionsPerPage, bool TransactionsPerPageSpecified, System.DateTime TransactionDateMin, System.Nullable<System.DateTime> TransactionDateMax, bool TransactionDateMaxSpecified, TransactionType[] Filters) {
            this.GetBalanceHistoryAsync(Item, TransactionsPerPage, TransactionsPerPageSpecified, TransactionDateMin, TransactionDateMax, TransactionDateMaxSpecified, Filters, null);
        }
        
        /// <remarks/>
        public void GetBalanceHistoryAsync(object Item, System.Nullable<int> TransactionsPerPage, bool TransactionsPerPageSpecified, System.DateTime TransactionDateMin, System.Nullable<System.DateTime> TransactionDateMax, bool TransactionDateMaxSpecified, TransactionType[] Filters, object userState) {
            if ((this.GetBalanceHistoryOperationCompleted == null)) {
                this.GetBalanceHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalanceHistoryOperationCompleted);
            }
            this.InvokeAsync("GetBalanceHistory", new object[] {
                        Item,
                        TransactionsPerPage,
                        TransactionsPerPageSpecified,
                        TransactionDateMin,
                        TransactionDateMax,
                        TransactionDateMaxSpecified,
                        Filters}, this.GetBalanceHistoryOperationCompleted, userState);
        }
        
        private void OnGetBalanceHistoryOperationCompleted(object arg) {
            if ((this.GetBalanceHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalanceHistoryCompleted(this, new GetBalanceHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetBalanceHistoryByToken", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetBalanceHistoryByToken([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string BalanceHistoryToken, [System.ComponentModel.DefaultValueAttribute(1)] int PageNumber, out int TransactionsPerPage, out int TotalTransactions, out Transaction[] Transactions) {
            object[] results = this.Invoke("GetBalanceHistoryByToken", new object[] {
                        Item,
                        BalanceHistoryToken,
                        PageNumber});
            BalanceHistoryToken = ((string)(results[1]));
            TransactionsPerPage = ((int)(results[2]));
            TotalTransactions = ((int)(results[3]));
            Transactions = ((Transaction[])(results[4]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBalanceHistoryByTokenAsync(object Item, string BalanceHistoryToken, int PageNumber) {
            this.GetBalanceHistoryByTokenAsync(Item, BalanceHistoryToken, PageNumber, null);
        }
        
        /// <remarks/>
        public void GetBalanceHistoryByTokenAsync(object Item, string BalanceHistoryToken, int PageNumber, object userState) {
            if ((this.GetBalanceHistoryByTokenOperationCompleted == null)) {
                this.GetBalanceHistoryByTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBalanceHistoryByTokenOperationCompleted);
            }
            this.InvokeAsync("GetBalanceHistoryByToken", new object[] {
                        Item,
                        BalanceHistoryToken,
                        PageNumber}, this.GetBalanceHistoryByTokenOperationCompleted, userState);
        }
        
        private void OnGetBalanceHistoryByTokenOperationCompleted(object arg) {
            if ((this.GetBalanceHistoryByTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBalanceHistoryByTokenCompleted(this, new GetBalanceHistoryByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/CancelIndicium", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))] [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))] object Item1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> SendEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool SendEmailSpecified) {
            object[] results = this.Invoke("CancelIndicium", new object[] {
                        Item,
                        Item1,
                        SendEmail,
                        SendEmailSpecified});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CancelIndiciumAsync(object Item, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified) {
            this.CancelIndiciumAsync(Item, Item1, SendEmail, SendEmailSpecified, null);
        }
        
        /// <remarks/>
        public void CancelIndiciumAsync(object Item, object Item1, System.Nullable<bool> SendEmail, bool SendEmailSpecified, object userState) {
            if ((this.CancelIndiciumOperationCompleted == null)) {
                this.CancelIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelIndiciumOperationCompleted);
            }
            this.InvokeAsync("CancelIndicium", new object[] {
                        Item,
                        Item1,
                        SendEmail,
                        SendEmailSpecified}, this.CancelIndiciumOperationCompleted, userState);
        }
        
        private void OnCancelIndiciumOperationCompleted(object arg) {
            if ((this.CancelIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelIndiciumCompleted(this, new CancelIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/SetCodeWords", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string SetCodeWords([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CodewordType Codeword1Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, [System.Xml.Serialization.XmlIgnoreAttribute()] bool Codeword2TypeSpecified, string Codeword2) {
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
        
        /// <remarks/>
        public void SetCodeWordsAsync(object Item, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2) {
            this.SetCodeWordsAsync(Item, Codeword1Type, Codeword1TypeSpecified, Codeword1, Codeword2Type, Codeword2TypeSpecified, Codeword2, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/SetAutoBuy", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string SetAutoBuy([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, AutoBuySettings AutoBuySettings) {
            object[] results = this.Invoke("SetAutoBuy", new object[] {
                        Item,
                        AutoBuySettings});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SetAutoBuyAsync(object Item, AutoBuySettings AutoBuySettings) {
            this.SetAutoBuyAsync(Item, AutoBuySettings, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/EnumCodeWordTypes", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("CodeWords")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("CodewordV2")]
        public Codeword[] EnumCodeWordTypes() {
            object[] results = this.Invoke("EnumCodeWordTypes", new object[0]);
            return ((Codeword[])(results[0]));
        }
        
        /// <remarks/>
        public void EnumCodeWordTypesAsync() {
            this.EnumCodeWordTypesAsync(null);
        }
        
        /// <remarks/>
        public void EnumCodeWordTypesAsync(object userState) {
            if ((this.EnumCodeWordTypesOperationCompleted == null)) {
                this.EnumCodeWordTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumCodeWordTypesOperationCompleted);
            }
            this.InvokeAsync("EnumCodeWordTypes", new object[0], this.EnumCodeWordTypesOperationCompleted, userState);
        }
        
        private void OnEnumCodeWordTypesOperationCompleted(object arg) {
            if ((this.EnumCodeWordTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnumCodeWordTypesCompleted(this, new EnumCodeWordTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetSupportedCountries", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetSupportedCountries([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out CountryInfo[] CountryInfo) {
            object[] results = this.Invoke("GetSupportedCountries", new object[] {
                        Item});
            CountryInfo = ((CountryInfo[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSupportedCountriesAsync(object Item) {
            this.GetSupportedCountriesAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetSupportedCountriesAsync(object Item, object userState) {
            if ((this.GetSupportedCountriesOperationCompleted == null)) {
                this.GetSupportedCountriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedCountriesOperationCompleted);
            }
            this.InvokeAsync("GetSupportedCountries", new object[] {
                        Item}, this.GetSupportedCountriesOperationCompleted, userState);
        }
        
        private void OnGetSupportedCountriesOperationCompleted(object arg) {
            if ((this.GetSupportedCountriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSupportedCountriesCompleted(this, new GetSupportedCountriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/ChangePassword", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangePassword([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.ComponentModel.DefaultValueAttribute("")] string OldPassword, string NewPassword) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        Item,
                        OldPassword,
                        NewPassword});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(object Item, string OldPassword, string NewPassword) {
            this.ChangePasswordAsync(Item, OldPassword, NewPassword, null);
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(object Item, string OldPassword, string NewPassword, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        Item,
                        OldPassword,
                        NewPassword}, this.ChangePasswordOperationCompleted, userState);
        }
        
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetNetStampsImages", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetNetStampsImages([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out NetStampsImage[] NetStampsImages) {
            object[] results = this.Invoke("GetNetStampsImages", new object[] {
                        Item});
            NetStampsImages = ((NetStampsImage[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetNetStampsImagesAsync(object Item) {
            this.GetNetStampsImagesAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetNetStampsImagesAsync(object Item, object userState) {
            if ((this.GetNetStampsImagesOperationCompleted == null)) {
                this.GetNetStampsImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNetStampsImagesOperationCompleted);
            }
            this.InvokeAsync("GetNetStampsImages", new object[] {
                        Item}, this.GetNetStampsImagesOperationCompleted, userState);
        }
        
        private void OnGetNetStampsImagesOperationCompleted(object arg) {
            if ((this.GetNetStampsImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNetStampsImagesCompleted(this, new GetNetStampsImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetChangePlanStatus", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetChangePlanStatus([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
            object[] results = this.Invoke("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            RejectionReason = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetChangePlanStatusAsync(object Item, int TransactionID) {
            this.GetChangePlanStatusAsync(Item, TransactionID, null);
        }
        
        /// <remarks/>
        public void GetChangePlanStatusAsync(object Item, int TransactionID, object userState) {
            if ((this.GetChangePlanStatusOperationCompleted == null)) {
                this.GetChangePlanStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangePlanStatusOperationCompleted);
            }
            this.InvokeAsync("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID}, this.GetChangePlanStatusOperationCompleted, userState);
        }
        
        private void OnGetChangePlanStatusOperationCompleted(object arg) {
            if ((this.GetChangePlanStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangePlanStatusCompleted(this, new GetChangePlanStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/ResubmitPurchase", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ResubmitPurchase([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string ResubmitCookie, out int TransactionID, out decimal ChargedAmount, out decimal PendingAmount, out int WaitIntervalSeconds, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
            object[] results = this.Invoke("ResubmitPurchase", new object[] {
                        Item,
                        ResubmitCookie});
            TransactionID = ((int)(results[1]));
            ChargedAmount = ((decimal)(results[2]));
            PendingAmount = ((decimal)(results[3]));
            WaitIntervalSeconds = ((int)(results[4]));
            PurchaseStatus = ((PurchaseStatus)(results[5]));
            RejectionReason = ((string)(results[6]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ResubmitPurchaseAsync(object Item, string ResubmitCookie) {
            this.ResubmitPurchaseAsync(Item, ResubmitCookie, null);
        }
        
        /// <remarks/>
        public void ResubmitPurchaseAsync(object Item, string ResubmitCookie, object userState) {
            if ((this.ResubmitPurchaseOperationCompleted == null)) {
                this.ResubmitPurchaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResubmitPurchaseOperationCompleted);
            }
            this.InvokeAsync("ResubmitPurchase", new object[] {
                        Item,
                        ResubmitCookie}, this.ResubmitPurchaseOperationCompleted, userState);
        }
        
        private void OnResubmitPurchaseOperationCompleted(object arg) {
            if ((this.ResubmitPurchaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResubmitPurchaseCompleted(this, new ResubmitPurchaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/EnumNetStampsLayouts", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumNetStampsLayouts([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out NetStampsLayout[] Layouts) {
            object[] results = this.Invoke("EnumNetStampsLayouts", new object[] {
                        Item});
            Layouts = ((NetStampsLayout[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnumNetStampsLayoutsAsync(object Item) {
            this.EnumNetStampsLayoutsAsync(Item, null);
        }
        
        /// <remarks/>
        public void EnumNetStampsLayoutsAsync(object Item, object userState) {
            if ((this.EnumNetStampsLayoutsOperationCompleted == null)) {
                this.EnumNetStampsLayoutsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumNetStampsLayoutsOperationCompleted);
            }
            this.InvokeAsync("EnumNetStampsLayouts", new object[] {
                        Item}, this.EnumNetStampsLayoutsOperationCompleted, userState);
        }
        
        private void OnEnumNetStampsLayoutsOperationCompleted(object arg) {
            if ((this.EnumNetStampsLayoutsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnumNetStampsLayoutsCompleted(this, new EnumNetStampsLayoutsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/EnumCostCodes", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumCostCodes([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlArrayItemAttribute("CostCodes", IsNullable=false)] out cost_code_info_v1[] CostCodes) {
            object[] results = this.Invoke("EnumCostCodes", new object[] {
                        Item});
            CostCodes = ((cost_code_info_v1[])(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EnumCostCodesAsync(object Item) {
            this.EnumCostCodesAsync(Item, null);
        }
        
        /// <remarks/>
        public void EnumCostCodesAsync(object Item, object userState) {
            if ((this.EnumCostCodesOperationCompleted == null)) {
                this.EnumCostCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnumCostCodesOperationCompleted);
            }
            this.InvokeAsync("EnumCostCodes", new object[] {
                        Item}, this.EnumCostCodesOperationCompleted, userState);
        }
        
        private void OnEnumCostCodesOperationCompleted(object arg) {
            if ((this.EnumCostCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnumCostCodesCompleted(this, new EnumCostCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/AuthenticateWithTransferAuthenticator", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateWithTransferAuthenticator(System.Guid integrationID, string transferAuthenticator) {
            object[] results = this.Invoke("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator) {
            this.AuthenticateWithTransferAuthenticatorAsync(integrationID, transferAuthenticator, null);
        }
        
        /// <remarks/>
        public void AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator, object userState) {
            if ((this.AuthenticateWithTransferAuthenticatorOperationCompleted == null)) {
                this.AuthenticateWithTransferAuthenticatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateWithTransferAuthenticatorOperationCompleted);
            }
            this.InvokeAsync("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator}, this.AuthenticateWithTransferAuthenticatorOperationCompleted, userState);
        }
        
        private void OnAuthenticateWithTransferAuthenticatorOperationCompleted(object arg) {
            if ((this.AuthenticateWithTransferAuthenticatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateWithTransferAuthenticatorCompleted(this, new AuthenticateWithTransferAuthenticatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/StartPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartPasswordReset(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
            this.Invoke("StartPasswordReset", new object[] {
                        Username,
                        Codeword1,
                        Codeword2,
                        IntegrationId,
                        IntegrationIdSpecified});
        }
        
        /// <remarks/>
        public void StartPasswordResetAsync(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            this.StartPasswordResetAsync(Username, Codeword1, Codeword2, IntegrationId, IntegrationIdSpecified, null);
        }
        
        /// <remarks/>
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
        
        private void OnStartPasswordResetOperationCompleted(object arg) {
            if ((this.StartPasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartPasswordResetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/FinishPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishPasswordReset(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
            this.Invoke("FinishPasswordReset", new object[] {
                        Username,
                        TempPassword,
                        NewPassword,
                        IntegrationId,
                        IntegrationIdSpecified});
        }
        
        /// <remarks/>
        public void FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            this.FinishPasswordResetAsync(Username, TempPassword, NewPassword, IntegrationId, IntegrationIdSpecified, null);
        }
        
        /// <remarks/>
        public void FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, bool IntegrationIdSpecified, object userState) {
            if ((this.FinishPasswordResetOperationCompleted == null)) {
                this.FinishPasswordResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishPasswordResetOperationCompleted);
            }
            this.InvokeAsync("FinishPasswordReset", new object[] {
                        Username,
                        TempPassword,
                        NewPassword,
                        IntegrationId,
                        IntegrationIdSpecified}, this.FinishPasswordResetOperationCompleted, userState);
        }
        
        private void OnFinishPasswordResetOperationCompleted(object arg) {
            if ((this.FinishPasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishPasswordResetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetCodewordQuestions", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Codeword1Question")]
        public string GetCodewordQuestions(string Username, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified, out string Codeword2Question) {
            object[] results = this.Invoke("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified});
            Codeword2Question = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCodewordQuestionsAsync(string Username, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            this.GetCodewordQuestionsAsync(Username, IntegrationId, IntegrationIdSpecified, null);
        }
        
        /// <remarks/>
        public void GetCodewordQuestionsAsync(string Username, System.Guid IntegrationId, bool IntegrationIdSpecified, object userState) {
            if ((this.GetCodewordQuestionsOperationCompleted == null)) {
                this.GetCodewordQuestionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCodewordQuestionsOperationCompleted);
            }
            this.InvokeAsync("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified}, this.GetCodewordQuestionsOperationCompleted, userState);
        }
        
        private void OnGetCodewordQuestionsOperationCompleted(object arg) {
            if ((this.GetCodewordQuestionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCodewordQuestionsCompleted(this, new GetCodewordQuestionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/VoidUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string VoidUnfundedIndicium([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, System.Guid StampsTxID) {
            object[] results = this.Invoke("VoidUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VoidUnfundedIndiciumAsync(object Item, System.Guid StampsTxID) {
            this.VoidUnfundedIndiciumAsync(Item, StampsTxID, null);
        }
        
        /// <remarks/>
        public void VoidUnfundedIndiciumAsync(object Item, System.Guid StampsTxID, object userState) {
            if ((this.VoidUnfundedIndiciumOperationCompleted == null)) {
                this.VoidUnfundedIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidUnfundedIndiciumOperationCompleted);
            }
            this.InvokeAsync("VoidUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID}, this.VoidUnfundedIndiciumOperationCompleted, userState);
        }
        
        private void OnVoidUnfundedIndiciumOperationCompleted(object arg) {
            if ((this.VoidUnfundedIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VoidUnfundedIndiciumCompleted(this, new VoidUnfundedIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/FundUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string FundUnfundedIndicium([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, System.Guid StampsTxID) {
            object[] results = this.Invoke("FundUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void FundUnfundedIndiciumAsync(object Item, System.Guid StampsTxID) {
            this.FundUnfundedIndiciumAsync(Item, StampsTxID, null);
        }
        
        /// <remarks/>
        public void FundUnfundedIndiciumAsync(object Item, System.Guid StampsTxID, object userState) {
            if ((this.FundUnfundedIndiciumOperationCompleted == null)) {
                this.FundUnfundedIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFundUnfundedIndiciumOperationCompleted);
            }
            this.InvokeAsync("FundUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID}, this.FundUnfundedIndiciumOperationCompleted, userState);
        }
        
        private void OnFundUnfundedIndiciumOperationCompleted(object arg) {
            if ((this.FundUnfundedIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FundUnfundedIndiciumCompleted(this, new FundUnfundedIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/AuthenticateUser", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateUser(Credentials Credentials, [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")] out System.DateTime LastLoginTime, out bool ClearCredential, out string LoginBannerText, out bool PasswordExpired, out bool CodewordsSet) {
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        Credentials});
            LastLoginTime = ((System.DateTime)(results[1]));
            ClearCredential = ((bool)(results[2]));
            LoginBannerText = ((string)(results[3]));
            PasswordExpired = ((bool)(results[4]));
            CodewordsSet = ((bool)(results[5]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateUserAsync(Credentials Credentials) {
            this.AuthenticateUserAsync(Credentials, null);
        }
        
        /// <remarks/>
        public void AuthenticateUserAsync(Credentials Credentials, object userState) {
            if ((this.AuthenticateUserOperationCompleted == null)) {
                this.AuthenticateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserOperationCompleted);
            }
            this.InvokeAsync("AuthenticateUser", new object[] {
                        Credentials}, this.AuthenticateUserOperationCompleted, userState);
        }
        
        private void OnAuthenticateUserOperationCompleted(object arg) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetAccountInfo", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetAccountInfo([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out AccountInfoV37 AccountInfo, out Address Address, out string CustomerEmail, out string AccountStatus, out DateAdvance DateAdvanceConfig, out string VerificationPhoneNumber, out string VerificationPhoneExtension) {
            object[] results = this.Invoke("GetAccountInfo", new object[] {
                        Item});
            AccountInfo = ((AccountInfoV37)(results[1]));
            Address = ((Address)(results[2]));
            CustomerEmail = ((string)(results[3]));
            AccountStatus = ((string)(results[4]));
            DateAdvanceConfig = ((DateAdvance)(results[5]));
            VerificationPhoneNumber = ((string)(results[6]));
            VerificationPhoneExtension = ((string)(results[7]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccountInfoAsync(object Item) {
            this.GetAccountInfoAsync(Item, null);
        }
        
        /// <remarks/>
        public void GetAccountInfoAsync(object Item, object userState) {
            if ((this.GetAccountInfoOperationCompleted == null)) {
                this.GetAccountInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountInfoOperationCompleted);
            }
            this.InvokeAsync("GetAccountInfo", new object[] {
                        Item}, this.GetAccountInfoOperationCompleted, userState);
        }
        
        private void OnGetAccountInfoOperationCompleted(object arg) {
            if ((this.GetAccountInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountInfoCompleted(this, new GetAccountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/GetPurchaseStatus", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetPurchaseStatus([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<PurchaseRejectionCode> RejectionCode) {
            object[] results = this.Invoke("GetPurchaseStatus", new object[] {
                        Item,
                        TransactionID});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            PostageBalance = ((PostageBalance)(results[2]));
            RejectionReason = ((string)(results[3]));
            MIRequired = ((bool)(results[4]));
            RejectionCode = ((System.Nullable<PurchaseRejectionCode>)(results[5]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseStatusAsync(object Item, int TransactionID) {
            this.GetPurchaseStatusAsync(Item, TransactionID, null);
        }
        
        /// <remarks/>
        public void GetPurchaseStatusAsync(object Item, int TransactionID, object userState) {
            if ((this.GetPurchaseStatusOperationCompleted == null)) {
                this.GetPurchaseStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseStatusOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseStatus", new object[] {
                        Item,
                        TransactionID}, this.GetPurchaseStatusOperationCompleted, userState);
        }
        
        private void OnGetPurchaseStatusOperationCompleted(object arg) {
            if ((this.GetPurchaseStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPurchaseStatusCompleted(this, new GetPurchaseStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84/TrackShipment", RequestNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", ResponseNamespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string TrackShipment([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))] [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))] object Item1, out TrackingEvent[] TrackingEvents, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> GuaranteedDeliveryDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<System.DateTime> ExpectedDeliveryDate, out string ServiceDescription, out string Carrier, out DestinationInfo DestinationInfo) {
            object[] results = this.Invoke("TrackShipment", new object[] {
                        Item,
                        Item1});
            TrackingEvents = ((TrackingEvent[])(results[1]));
            GuaranteedDeliveryDate = ((System.Nullable<System.DateTime>)(results[2]));
            ExpectedDeliveryDate = ((System.Nullable<System.DateTime>)(results[3]));
            ServiceDescription = ((string)(results[4]));
            Carrier = ((string)(results[5]));
            DestinationInfo = ((DestinationInfo)(results[6]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TrackShipmentAsync(object Item, object Item1) {
            this.TrackShipmentAsync(Item, Item1, null);
        }
        
        /// <remarks/>
        public void TrackShipmentAsync(object Item, object Item1, object userState) {
            if ((this.TrackShipmentOperationCompleted == null)) {
                this.TrackShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTrackShipmentOperationCompleted);
            }
            this.InvokeAsync("TrackShipment", new object[] {
                        Item,
                        Item1}, this.TrackShipmentOperationCompleted, userState);
        }
        
        private void OnTrackShipmentOperationCompleted(object arg) {
            if ((this.TrackShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TrackShipmentCompleted(this, new TrackShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get the account info
        /// </summary>
        public AccountInfoResult GetAccountInfo(Credentials credentials)
        {
            AccountInfoV37 account;
            Address address;
            string customerEmail;
            string accountStatus;

            DateAdvance dateAdvanceConfig;

            string phoneNumber;
            string phoneExtension;

            GetAccountInfo(credentials, out account, out address, out customerEmail, out accountStatus, out dateAdvanceConfig, out phoneNumber, out phoneExtension);

            return new AccountInfoResult(account, address, customerEmail);
        }



        public RateV31[] GetRates(Credentials account, RateV31 rate)
        {
            RateV31[] rates;
            GetRates(account, rate, out rates);

            return rates;
        }

        public CreateIndiciumResult CreateEnvelopeIndicium(CreateEnvelopeIndiciumParameters parameters)
        {
            string integratorTxID = parameters.IntegratorTxID;
            RateV31 rate = parameters.Rate;

            Guid stampsTxID;
            string url;
            PostageBalance postageBalance;
            string mac;

            string postageHash;

            string reference1 = string.Empty;
            string reference2 = string.Empty;
            string reference3 = string.Empty;
            string reference4 = string.Empty;

            string result;
            byte[] imageData;

            result = CreateEnvelopeIndicium(
                    parameters.Item, ref integratorTxID, ref rate, parameters.From, parameters.To, parameters.CustomerID, parameters.Mode,
                    parameters.ImageType, parameters.CostCodeId, parameters.HideFIM, parameters.RateToken, parameters.OrderId, "", false,
                    0, 0, ref reference1, ref reference2, ref reference3, ref reference4, false, null,
                    out var tracking, out stampsTxID, out url, out postageBalance, out mac, out postageHash, out imageData);

            return new CreateIndiciumResult
            {
                TrackingNumber = tracking, IntegratorTxID = integratorTxID, Rate = rate, Result = result, StampsTxID = stampsTxID,
                URL = url, PostageBalance = postageBalance, Mac = mac, PostageHash = postageHash
            };
        }
        
        public CreateIndiciumResult CreateIndicium(CreateIndiciumParameters parameters)
        {
            string integratorTxID = parameters.IntegratorTxID;
            string trackingNumber = parameters.TrackingNumber;
            RateV31 rate = parameters.Rate;
            string encodedTrackingNumber = null;

            Guid stampsTxID;
            
            string url;
            PostageBalance postageBalance;
            string mac;

            string postageHash;
            byte[][] imageData;

            HoldForPickUpFacility holdForPickUpFacility;

            string formUrl;
            string trailingSuperScript = string.Empty;
            string bannerText = string.Empty;
            string labelCategory = string.Empty;

            string reference1 = string.Empty;
            string reference2 = string.Empty;
            string reference3 = string.Empty;
            string reference4 = string.Empty;

            string result;

            byte[] indiciumData;

            result = CreateIndicium(
                    parameters.Item, ref integratorTxID, ref trackingNumber, ref rate, parameters.From, parameters.To,
                    parameters.CustomerID, parameters.Customs, parameters.SampleOnly, parameters.PostageMode, parameters.ImageType,
                    parameters.EltronPrinterDPIType, parameters.Memo, parameters.CostCodeId, parameters.DeliveryNotification,
                    parameters.ShipmentNotification, parameters.RotationDegrees, parameters.HorizontalOffset, parameters.HorizontalOffsetSpecified,
                    parameters.VerticalOffset, parameters.VerticalOffsetSpecified, parameters.PrintDensity, parameters.PrintDensitySpecified,
                    parameters.PrintMemo, parameters.PrintMemoSpecified, parameters.PrintInstructions, parameters.PrintInstructionsSpecified,
                    parameters.RequestPostageHash, parameters.NonDeliveryOption, parameters.RedirectTo, parameters.OutboundTransactionID,
                    parameters.OriginalPostageHash, parameters.ReturnImageData, parameters.ReturnImageDataSpecified, parameters.InternalTransactionNumber,
                    parameters.PaperSize, parameters.EmailLabelTo, parameters.PayOnPrint, parameters.ReturnLabelExpirationDays,
                    parameters.ReturnLabelExpirationDaysSpecified, parameters.ImageDpi, parameters.RateToken,
                    parameters.OrderId, false, 0, ref reference1, ref reference2, ref reference3, ref reference4,
                    false, null, EnclosedServiceType.Unknown, EnclosedPackageType.Unknown, out encodedTrackingNumber, out bannerText, out trailingSuperScript,
                    out string returnTrackingNumber, out stampsTxID, out url, out postageBalance, out mac, out postageHash, out imageData, out holdForPickUpFacility,
                    out formUrl, out labelCategory, out indiciumData);

            return new CreateIndiciumResult
            {
                TrackingNumber = trackingNumber,
                IntegratorTxID = integratorTxID,
                Rate = rate,
                Result = result,
                StampsTxID = stampsTxID,
                URL = url,
                PostageBalance = postageBalance,
                Mac = mac,
                PostageHash = postageHash,
                ImageData = imageData
            };
        }
    }
}
#pragma warning restore 1591
