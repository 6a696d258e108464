using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [XmlIncludeAttribute(typeof(CustomsV2))]
    [GeneratedCodeAttribute("System.Web.Services", "4.6.81.0")]
    [XmlIncludeAttribute(typeof(Capabilities))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="SwsimV49Soap", Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    public class SwsimV49 : SoapHttpClientProtocol {
        ApiLogEntry logEntry;
        bool onlyLogOnMagicKeys;

        SoapLogger rawSoap = new SoapLogger();

        private SendOrPostCallback GetShipmentListOperationCompleted;
        private SendOrPostCallback SetCodeWordsOperationCompleted;
        private SendOrPostCallback RegisterAccountOperationCompleted;
        private SendOrPostCallback CreateEnvelopeIndiciumOperationCompleted;
        private SendOrPostCallback CreateIndiciumOperationCompleted;
        private SendOrPostCallback CreateUnfundedIndiciumOperationCompleted;
        private SendOrPostCallback CreateMailingLabelIndiciaOperationCompleted;
        private SendOrPostCallback CreateNetStampsIndiciaOperationCompleted;
        private SendOrPostCallback GetRatesOperationCompleted;
        private SendOrPostCallback CarrierPickupOperationCompleted;
        private SendOrPostCallback ChangePlanOperationCompleted;
        private SendOrPostCallback SetAutoBuyOperationCompleted;
        private SendOrPostCallback CreateScanFormOperationCompleted;
        private SendOrPostCallback EnumCodeWordTypesOperationCompleted;
        private SendOrPostCallback CleanseAddressOperationCompleted;
        private SendOrPostCallback GetShipmentListByTokenOperationCompleted;
        private SendOrPostCallback GetURLOperationCompleted;
        private SendOrPostCallback RecoverUsernameOperationCompleted;
        private SendOrPostCallback GetSupportedCountriesOperationCompleted;
        private SendOrPostCallback ChangePasswordOperationCompleted;
        private SendOrPostCallback PriceOrderOperationCompleted;
        private SendOrPostCallback PlaceOrderOperationCompleted;
        private SendOrPostCallback GetNetStampsImagesOperationCompleted;
        private SendOrPostCallback GetChangePlanStatusOperationCompleted;
        private SendOrPostCallback PurchasePostageOperationCompleted;
        private SendOrPostCallback ResubmitPurchaseOperationCompleted;
        private SendOrPostCallback EnumNetStampsLayoutsOperationCompleted;
        private SendOrPostCallback EnumCostCodesOperationCompleted;
        private SendOrPostCallback AuthenticateWithTransferAuthenticatorOperationCompleted;
        private SendOrPostCallback CancelIndiciumOperationCompleted;
        private SendOrPostCallback StartPasswordResetOperationCompleted;
        private SendOrPostCallback FinishPasswordResetOperationCompleted;
        private SendOrPostCallback GetCodewordQuestionsOperationCompleted;
        private SendOrPostCallback VoidUnfundedIndiciumOperationCompleted;
        private SendOrPostCallback FundUnfundedIndiciumOperationCompleted;
        private SendOrPostCallback AuthenticateUserOperationCompleted;
        private SendOrPostCallback GetAccountInfoOperationCompleted;
        private SendOrPostCallback GetPurchaseStatusOperationCompleted;
        private SendOrPostCallback TrackShipmentOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Constructor
        /// </summary>
        public SwsimV49(ApiLogEntry logEntry)
            : this() {
            this.logEntry = logEntry;
        }

        /// <summary>
        /// Raw SOAPs that were sent to/from the USPS web service
        /// </summary>
        public SoapLogger RawSoap => rawSoap;

        /// <summary>
        /// <b>true</b> to OnlyLogOnMagicKeys; otherwise, <b>false</b>.
        /// </summary>
        public bool OnlyLogOnMagicKeys {
            get => onlyLogOnMagicKeys;
            set => onlyLogOnMagicKeys = value;
        }

        /// <summary>
        /// The api log entry that has been bound to this web service call
        /// </summary>
        public ApiLogEntry ApiLogEntry => logEntry;

        /// <summary>
        /// Gets the writer for message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="bufferSize">Size of the buffer.</param>
        /// <returns></returns>
        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize) {
            rawSoap.Write(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        /// <summary>
        /// Gets the web response.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        protected override WebResponse GetWebResponse(WebRequest request) {
            if (logEntry != null && rawSoap.RequestXml != null) {
                if (MagicKeys.AreDown() || !OnlyLogOnMagicKeys) {
                    logEntry.LogRequest(rawSoap.RequestXml);
                }
            }

            var response = base.GetWebResponse(request);

            if (!IsSoap(response.ContentType)) {
                RaiseInvalidSoapException(response);
            }

            return response;
        }

        /// <summary>
        /// Gets the reader for message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="bufferSize">Size of the buffer.</param>
        /// <returns></returns>
        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize) {
            rawSoap.Read(message);

            if (logEntry != null && rawSoap.ResponseXml != null) {
                if (MagicKeys.AreDown() || !OnlyLogOnMagicKeys) {
                    logEntry.LogResponse(rawSoap.ResponseXml);
                }
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        /// <summary>
        /// Determines whether the specified content type is a soap response.
        /// </summary>
        private bool IsSoap(string contentType) {
            return contentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase) 
                || contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Raise an invalid soap exception for the given response
        /// </summary>
        private void RaiseInvalidSoapException(WebResponse response) {
            using (Stream stream = response.GetResponseStream()) {
                using (StreamReader reader = new StreamReader(stream)) {
                    string content = reader.ReadToEnd();

                    // Defaults since WebResponse doesn't give us access to them
                    HttpStatusCode code = HttpStatusCode.OK;
                    string statusDescription = "";

                    // Here is the HTTP specific data that won't exist if was a file:// protocol url
                    HttpWebResponse httpResponse = response as HttpWebResponse;
                    if (httpResponse != null) {
                        code = httpResponse.StatusCode;
                        statusDescription = httpResponse.StatusDescription;
                    }

                    throw new InvalidSoapException(code, statusDescription, content);
                }
            }
        }

        /// <remarks/>
        public SwsimV49() {
            this.Url = "https://swsim.stamps.com/swsim/swsimv49.asmx";
            if (this.IsLocalFileSystemWebService(this.Url)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (this.IsLocalFileSystemWebService(base.Url)
                            && !this.useDefaultCredentialsSetExplicitly
                            && !this.IsLocalFileSystemWebService(value)) {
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

        /// <remarks/>
        public event GetShipmentListCompletedEventHandler GetShipmentListCompleted;

        /// <remarks/>
        public event SetCodeWordsCompletedEventHandler SetCodeWordsCompleted;

        /// <remarks/>
        public event RegisterAccountCompletedEventHandler RegisterAccountCompleted;

        /// <remarks/>
        public event CreateEnvelopeIndiciumCompletedEventHandler CreateEnvelopeIndiciumCompleted;

        /// <remarks/>
        public event CreateIndiciumCompletedEventHandler CreateIndiciumCompleted;

        /// <remarks/>
        public event CreateUnfundedIndiciumCompletedEventHandler CreateUnfundedIndiciumCompleted;

        /// <remarks/>
        public event CreateMailingLabelIndiciaCompletedEventHandler CreateMailingLabelIndiciaCompleted;

        /// <remarks/>
        public event CreateNetStampsIndiciaCompletedEventHandler CreateNetStampsIndiciaCompleted;

        /// <remarks/>
        public event GetRatesCompletedEventHandler GetRatesCompleted;

        /// <remarks/>
        public event CarrierPickupCompletedEventHandler CarrierPickupCompleted;

        /// <remarks/>
        public event ChangePlanCompletedEventHandler ChangePlanCompleted;

        /// <remarks/>
        public event SetAutoBuyCompletedEventHandler SetAutoBuyCompleted;

        /// <remarks/>
        public event CreateScanFormCompletedEventHandler CreateScanFormCompleted;

        /// <remarks/>
        public event EnumCodeWordTypesCompletedEventHandler EnumCodeWordTypesCompleted;

        /// <remarks/>
        public event CleanseAddressCompletedEventHandler CleanseAddressCompleted;

        /// <remarks/>
        public event GetShipmentListByTokenCompletedEventHandler GetShipmentListByTokenCompleted;

        /// <remarks/>
        public event GetURLCompletedEventHandler GetURLCompleted;

        /// <remarks/>
        public event RecoverUsernameCompletedEventHandler RecoverUsernameCompleted;

        /// <remarks/>
        public event GetSupportedCountriesCompletedEventHandler GetSupportedCountriesCompleted;

        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;

        /// <remarks/>
        public event PriceOrderCompletedEventHandler PriceOrderCompleted;

        /// <remarks/>
        public event PlaceOrderCompletedEventHandler PlaceOrderCompleted;

        /// <remarks/>
        public event GetNetStampsImagesCompletedEventHandler GetNetStampsImagesCompleted;

        /// <remarks/>
        public event GetChangePlanStatusCompletedEventHandler GetChangePlanStatusCompleted;

        /// <remarks/>
        public event PurchasePostageCompletedEventHandler PurchasePostageCompleted;

        /// <remarks/>
        public event ResubmitPurchaseCompletedEventHandler ResubmitPurchaseCompleted;

        /// <remarks/>
        public event EnumNetStampsLayoutsCompletedEventHandler EnumNetStampsLayoutsCompleted;

        /// <remarks/>
        public event EnumCostCodesCompletedEventHandler EnumCostCodesCompleted;

        /// <remarks/>
        public event AuthenticateWithTransferAuthenticatorCompletedEventHandler AuthenticateWithTransferAuthenticatorCompleted;

        /// <remarks/>
        public event CancelIndiciumCompletedEventHandler CancelIndiciumCompleted;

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
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetShipmentList", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetShipmentList([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, [DefaultValueAttribute("50")] [XmlElementAttribute(DataType="integer")] string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields, out string ShipmentListToken, out int TotalPages, out ShipmentV7[] Shipments) {
            object[] results = this.Invoke("GetShipmentList", new object[] {
                        Item,
                        ShipmentsPerPage,
                        Filters,
                        IncludeFields});
            ShipmentListToken = ((string)(results[1]));
            TotalPages = ((int)(results[2]));
            Shipments = ((ShipmentV7[])(results[3]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetShipmentListAsync(object Item, string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields) {
            this.GetShipmentListAsync(Item, ShipmentsPerPage, Filters, IncludeFields, null);
        }

        /// <remarks/>
        public void GetShipmentListAsync(object Item, string ShipmentsPerPage, Filters Filters, IncludeField[] IncludeFields, object userState) {
            if ((this.GetShipmentListOperationCompleted == null)) {
                this.GetShipmentListOperationCompleted = new SendOrPostCallback(this.OnGetShipmentListOperationCompleted);
            }
            this.InvokeAsync("GetShipmentList", new object[] {
                        Item,
                        ShipmentsPerPage,
                        Filters,
                        IncludeFields}, this.GetShipmentListOperationCompleted, userState);
        }

        private void OnGetShipmentListOperationCompleted(object arg) {
            if ((this.GetShipmentListCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetShipmentListCompleted(this, new GetShipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/SetCodeWords", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string SetCodeWords([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, CodewordType Codeword1Type, [XmlIgnoreAttribute()] bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, [XmlIgnoreAttribute()] bool Codeword2TypeSpecified, string Codeword2) {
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
                this.SetCodeWordsOperationCompleted = new SendOrPostCallback(this.OnSetCodeWordsOperationCompleted);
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
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.SetCodeWordsCompleted(this, new SetCodeWordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/RegisterAccount", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("RegistrationStatus")]
        public RegistrationStatus RegisterAccount(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, [XmlIgnoreAttribute()] bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, [XmlIgnoreAttribute()] bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, [XmlElementAttribute("CreditCard", typeof(CreditCard))] [XmlElementAttribute("AchAccount", typeof(AchAccount))] object Item, out string SuggestedUserName, out int UserId, out string PromoUrl) {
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
                        Item});
            SuggestedUserName = ((string)(results[1]));
            UserId = ((int)(results[2]));
            PromoUrl = ((string)(results[3]));
            return ((RegistrationStatus)(results[0]));
        }

        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item) {
            this.RegisterAccountAsync(IntegrationID, UserName, Password, Codeword1Type, Codeword1TypeSpecified, Codeword1, Codeword2Type, Codeword2TypeSpecified, Codeword2, PhysicalAddress, MailingAddress, MachineInfo, Email, AccountType, PromoCode, Item, null);
        }

        /// <remarks/>
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, bool Codeword1TypeSpecified, string Codeword1, CodewordType Codeword2Type, bool Codeword2TypeSpecified, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, object userState) {
            if ((this.RegisterAccountOperationCompleted == null)) {
                this.RegisterAccountOperationCompleted = new SendOrPostCallback(this.OnRegisterAccountOperationCompleted);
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
                        Item}, this.RegisterAccountOperationCompleted, userState);
        }

        private void OnRegisterAccountOperationCompleted(object arg) {
            if ((this.RegisterAccountCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.RegisterAccountCompleted(this, new RegisterAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CreateEnvelopeIndicium", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CreateEnvelopeIndicium([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxID, ref RateV18 Rate, Address From, Address To, string CustomerID, [DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, [DefaultValueAttribute(0)] int CostCodeId, [DefaultValueAttribute(false)] bool HideFIM, [DefaultValueAttribute("")] out string TrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash) {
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
                        HideFIM});
            IntegratorTxID = ((string)(results[1]));
            Rate = ((RateV18)(results[2]));
            TrackingNumber = ((string)(results[3]));
            StampsTxID = ((System.Guid)(results[4]));
            URL = ((string)(results[5]));
            PostageBalance = ((PostageBalance)(results[6]));
            Mac = ((string)(results[7]));
            PostageHash = ((string)(results[8]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV18 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM) {
            this.CreateEnvelopeIndiciumAsync(Item, IntegratorTxID, Rate, From, To, CustomerID, Mode, ImageType, CostCodeId, HideFIM, null);
        }

        /// <remarks/>
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV18 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, object userState) {
            if ((this.CreateEnvelopeIndiciumOperationCompleted == null)) {
                this.CreateEnvelopeIndiciumOperationCompleted = new SendOrPostCallback(this.OnCreateEnvelopeIndiciumOperationCompleted);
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
                        HideFIM}, this.CreateEnvelopeIndiciumOperationCompleted, userState);
        }

        private void OnCreateEnvelopeIndiciumOperationCompleted(object arg) {
            if ((this.CreateEnvelopeIndiciumCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateEnvelopeIndiciumCompleted(this, new CreateEnvelopeIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CreateIndicium", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CreateIndicium([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, [DefaultValueAttribute("")] ref string TrackingNumber, ref RateV18 Rate, Address From, Address To, string CustomerID, CustomsV3 Customs, [DefaultValueAttribute(false)] bool SampleOnly, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.PostageMode.Normal)] PostageMode PostageMode, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.EltronPrinterDPIType.Default)] EltronPrinterDPIType EltronPrinterDPIType, [DefaultValueAttribute("")] string memo, [DefaultValueAttribute(0)] int cost_code_id, [DefaultValueAttribute(false)] bool deliveryNotification, ShipmentNotification ShipmentNotification, [DefaultValueAttribute(0)] int rotationDegrees, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> horizontalOffset, [XmlIgnoreAttribute()] [XmlElementAttribute(IsNullable=true)] bool horizontalOffsetSpecified, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> verticalOffset, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool verticalOffsetSpecified, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> printDensity, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool printDensitySpecified, [XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printMemo, [XmlIgnoreAttribute()] [XmlElementAttribute(IsNullable=true)] bool printMemoSpecified, [XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printInstructions, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool printInstructionsSpecified, [DefaultValueAttribute(false)] bool requestPostageHash, [DefaultValueAttribute(NonDeliveryOption.Undefined)] NonDeliveryOption nonDeliveryOption, Address RedirectTo, [DefaultValueAttribute("")] string OriginalPostageHash, [XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ReturnImageData, [XmlIgnoreAttribute()] [XmlElementAttribute(IsNullable=true)] bool ReturnImageDataSpecified, string InternalTransactionNumber, [DefaultValueAttribute(PaperSizeV1.Default)] PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, [DefaultValueAttribute(false)] bool PayOnPrint, [XmlElementAttribute(IsNullable=true)] System.Nullable<int> ReturnLabelExpirationDays, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] bool ReturnLabelExpirationDaysSpecified, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, out byte[][] ImageData) {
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
                        OriginalPostageHash,
                        ReturnImageData,
                        ReturnImageDataSpecified,
                        InternalTransactionNumber,
                        PaperSize,
                        EmailLabelTo,
                        PayOnPrint,
                        ReturnLabelExpirationDays,
                        ReturnLabelExpirationDaysSpecified});
            IntegratorTxID = ((string)(results[1]));
            TrackingNumber = ((string)(results[2]));
            Rate = ((RateV18)(results[3]));
            StampsTxID = ((System.Guid)(results[4]));
            URL = ((string)(results[5]));
            PostageBalance = ((PostageBalance)(results[6]));
            Mac = ((string)(results[7]));
            PostageHash = ((string)(results[8]));
            ImageData = ((byte[][])(results[9]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV18 Rate, Address From, Address To, string CustomerID, CustomsV3 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, bool ReturnLabelExpirationDaysSpecified) {
            this.CreateIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, PostageMode, ImageType, EltronPrinterDPIType, memo, cost_code_id, deliveryNotification, ShipmentNotification, rotationDegrees, horizontalOffset, horizontalOffsetSpecified, verticalOffset, verticalOffsetSpecified, printDensity, printDensitySpecified, printMemo, printMemoSpecified, printInstructions, printInstructionsSpecified, requestPostageHash, nonDeliveryOption, RedirectTo, OriginalPostageHash, ReturnImageData, ReturnImageDataSpecified, InternalTransactionNumber, PaperSize, EmailLabelTo, PayOnPrint, ReturnLabelExpirationDays, ReturnLabelExpirationDaysSpecified, null);
        }

        /// <remarks/>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV18 Rate, Address From, Address To, string CustomerID, CustomsV3 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, bool ReturnLabelExpirationDaysSpecified, object userState) {
            if ((this.CreateIndiciumOperationCompleted == null)) {
                this.CreateIndiciumOperationCompleted = new SendOrPostCallback(this.OnCreateIndiciumOperationCompleted);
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
                        OriginalPostageHash,
                        ReturnImageData,
                        ReturnImageDataSpecified,
                        InternalTransactionNumber,
                        PaperSize,
                        EmailLabelTo,
                        PayOnPrint,
                        ReturnLabelExpirationDays,
                        ReturnLabelExpirationDaysSpecified}, this.CreateIndiciumOperationCompleted, userState);
        }

        private void OnCreateIndiciumOperationCompleted(object arg) {
            if ((this.CreateIndiciumCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateIndiciumCompleted(this, new CreateIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CreateUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CreateUnfundedIndicium([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, [DefaultValueAttribute("")] ref string TrackingNumber, ref RateV18 Rate, Address From, Address To, string CustomerID, CustomsV3 Customs, [DefaultValueAttribute(false)] bool SampleOnly, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.EltronPrinterDPIType.Default)] EltronPrinterDPIType EltronPrinterDPIType, [DefaultValueAttribute("")] string memo, [DefaultValueAttribute(0)] int cost_code_id, [DefaultValueAttribute("")] string recipient_email, [DefaultValueAttribute(false)] bool deliveryNotification, [DefaultValueAttribute(false)] bool shipmentNotificationCC, [DefaultValueAttribute(false)] bool shipmentNotificationCCToMain, [DefaultValueAttribute(false)] bool shipmentNotificationFromCompany, [DefaultValueAttribute(false)] bool shipmentNotificationCompanyInSubject, [DefaultValueAttribute(0)] int rotationDegrees, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance) {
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
                        rotationDegrees});
            IntegratorTxID = ((string)(results[1]));
            TrackingNumber = ((string)(results[2]));
            Rate = ((RateV18)(results[3]));
            StampsTxID = ((System.Guid)(results[4]));
            URL = ((string)(results[5]));
            PostageBalance = ((PostageBalance)(results[6]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CreateUnfundedIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV18 Rate, Address From, Address To, string CustomerID, CustomsV3 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees) {
            this.CreateUnfundedIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, recipient_email, deliveryNotification, shipmentNotificationCC, shipmentNotificationCCToMain, shipmentNotificationFromCompany, shipmentNotificationCompanyInSubject, rotationDegrees, null);
        }

        /// <remarks/>
        public void CreateUnfundedIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV18 Rate, Address From, Address To, string CustomerID, CustomsV3 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, object userState) {
            if ((this.CreateUnfundedIndiciumOperationCompleted == null)) {
                this.CreateUnfundedIndiciumOperationCompleted = new SendOrPostCallback(this.OnCreateUnfundedIndiciumOperationCompleted);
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
                        rotationDegrees}, this.CreateUnfundedIndiciumOperationCompleted, userState);
        }

        private void OnCreateUnfundedIndiciumOperationCompleted(object arg) {
            if ((this.CreateUnfundedIndiciumCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateUnfundedIndiciumCompleted(this, new CreateUnfundedIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CreateMailingLabelIndicia", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CreateMailingLabelIndicia([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, string IntegratorTxId, string Layout, [DefaultValueAttribute(false)] bool PrintAddress, [DefaultValueAttribute(0)] int StartRow, [DefaultValueAttribute(0)] int StartColumn, IndiciumInfoV10[] IndiciumInfo, [DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, out System.Guid StampsTxId, out string Url, out string[] ConfirmationNumbers, out PostageBalance PostageBalance, out int IssuedLabelCount, out string ErrorReason, out string Mac) {
            object[] results = this.Invoke("CreateMailingLabelIndicia", new object[] {
                        Item,
                        IntegratorTxId,
                        Layout,
                        PrintAddress,
                        StartRow,
                        StartColumn,
                        IndiciumInfo,
                        Mode,
                        ImageType});
            StampsTxId = ((System.Guid)(results[1]));
            Url = ((string)(results[2]));
            ConfirmationNumbers = ((string[])(results[3]));
            PostageBalance = ((PostageBalance)(results[4]));
            IssuedLabelCount = ((int)(results[5]));
            ErrorReason = ((string)(results[6]));
            Mac = ((string)(results[7]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV10[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType) {
            this.CreateMailingLabelIndiciaAsync(Item, IntegratorTxId, Layout, PrintAddress, StartRow, StartColumn, IndiciumInfo, Mode, ImageType, null);
        }

        /// <remarks/>
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV10[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, object userState) {
            if ((this.CreateMailingLabelIndiciaOperationCompleted == null)) {
                this.CreateMailingLabelIndiciaOperationCompleted = new SendOrPostCallback(this.OnCreateMailingLabelIndiciaOperationCompleted);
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
                        ImageType}, this.CreateMailingLabelIndiciaOperationCompleted, userState);
        }

        private void OnCreateMailingLabelIndiciaOperationCompleted(object arg) {
            if ((this.CreateMailingLabelIndiciaCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateMailingLabelIndiciaCompleted(this, new CreateMailingLabelIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CreateNetStampsIndicia", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CreateNetStampsIndicia([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxId, string Layout, NetStampV14[] NetStamps, Address From, [DefaultValueAttribute(false)] bool SampleOnly, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)] ImageType ImageType, [DefaultValueAttribute(0)] int cost_code_id, [DefaultValueAttribute(0)] int ImageId, [DefaultValueAttribute(false)] bool ReturnIndiciaData, out System.Guid StampsTxId, out string URL, out PostageBalance PostageBalance, out NetstampsStatus NetstampsStatus, out int NetstampsIssued, out string ErrorReason, out string Mac, out IndiciumData[] IndiciaData) {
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
                        ReturnIndiciaData});
            IntegratorTxId = ((string)(results[1]));
            StampsTxId = ((System.Guid)(results[2]));
            URL = ((string)(results[3]));
            PostageBalance = ((PostageBalance)(results[4]));
            NetstampsStatus = ((NetstampsStatus)(results[5]));
            NetstampsIssued = ((int)(results[6]));
            ErrorReason = ((string)(results[7]));
            Mac = ((string)(results[8]));
            IndiciaData = ((IndiciumData[])(results[9]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV14[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData) {
            this.CreateNetStampsIndiciaAsync(Item, IntegratorTxId, Layout, NetStamps, From, SampleOnly, ImageType, cost_code_id, ImageId, ReturnIndiciaData, null);
        }

        /// <remarks/>
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV14[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, object userState) {
            if ((this.CreateNetStampsIndiciaOperationCompleted == null)) {
                this.CreateNetStampsIndiciaOperationCompleted = new SendOrPostCallback(this.OnCreateNetStampsIndiciaOperationCompleted);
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
                        ReturnIndiciaData}, this.CreateNetStampsIndiciaOperationCompleted, userState);
        }

        private void OnCreateNetStampsIndiciaOperationCompleted(object arg) {
            if ((this.CreateNetStampsIndiciaCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateNetStampsIndiciaCompleted(this, new CreateNetStampsIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetRates", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetRates([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, RateV18 Rate, [XmlArrayItemAttribute("Rate")] out RateV18[] Rates) {
            object[] results = this.Invoke("GetRates", new object[] {
                        Item,
                        Rate});
            Rates = ((RateV18[])(results[1]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetRatesAsync(object Item, RateV18 Rate) {
            this.GetRatesAsync(Item, Rate, null);
        }

        /// <remarks/>
        public void GetRatesAsync(object Item, RateV18 Rate, object userState) {
            if ((this.GetRatesOperationCompleted == null)) {
                this.GetRatesOperationCompleted = new SendOrPostCallback(this.OnGetRatesOperationCompleted);
            }
            this.InvokeAsync("GetRates", new object[] {
                        Item,
                        Rate}, this.GetRatesOperationCompleted, userState);
        }

        private void OnGetRatesOperationCompleted(object arg) {
            if ((this.GetRatesCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetRatesCompleted(this, new GetRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CarrierPickup([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string FirstName, string LastName, [DefaultValueAttribute("")] string Company, string Address, [DefaultValueAttribute("")] string SuiteOrApt, string City, string State, string ZIP, [DefaultValueAttribute("")] string ZIP4, string PhoneNumber, [DefaultValueAttribute("")] string PhoneExt, [DefaultValueAttribute(0)] int NumberOfExpressMailPieces, [DefaultValueAttribute(0)] int NumberOfPriorityMailPieces, [DefaultValueAttribute(0)] int NumberOfInternationalPieces, [DefaultValueAttribute(0)] int NumberOfFirstClassPackagePieces, [DefaultValueAttribute(0)] int NumberOfParcelSelectPieces, [DefaultValueAttribute(0)] int NumberOfOtherPieces, int TotalWeightOfPackagesLbs, CarrierPickupLocationV1 PackageLocation, string SpecialInstruction, out string ErrorMsg, out string PickupDate, out string PickUpDayOfWeek, out string ConfirmationNumber) {
            object[] results = this.Invoke("CarrierPickup", new object[] {
                        Item,
                        FirstName,
                        LastName,
                        Company,
                        Address,
                        SuiteOrApt,
                        City,
                        State,
                        ZIP,
                        ZIP4,
                        PhoneNumber,
                        PhoneExt,
                        NumberOfExpressMailPieces,
                        NumberOfPriorityMailPieces,
                        NumberOfInternationalPieces,
                        NumberOfFirstClassPackagePieces,
                        NumberOfParcelSelectPieces,
                        NumberOfOtherPieces,
                        TotalWeightOfPackagesLbs,
                        PackageLocation,
                        SpecialInstruction});
            ErrorMsg = ((string)(results[1]));
            PickupDate = ((string)(results[2]));
            PickUpDayOfWeek = ((string)(results[3]));
            ConfirmationNumber = ((string)(results[4]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CarrierPickupAsync(object Item, string FirstName, string LastName, string Company, string Address, string SuiteOrApt, string City, string State, string ZIP, string ZIP4, string PhoneNumber, string PhoneExt, int NumberOfExpressMailPieces, int NumberOfPriorityMailPieces, int NumberOfInternationalPieces, int NumberOfFirstClassPackagePieces, int NumberOfParcelSelectPieces, int NumberOfOtherPieces, int TotalWeightOfPackagesLbs, CarrierPickupLocationV1 PackageLocation, string SpecialInstruction) {
            this.CarrierPickupAsync(Item, FirstName, LastName, Company, Address, SuiteOrApt, City, State, ZIP, ZIP4, PhoneNumber, PhoneExt, NumberOfExpressMailPieces, NumberOfPriorityMailPieces, NumberOfInternationalPieces, NumberOfFirstClassPackagePieces, NumberOfParcelSelectPieces, NumberOfOtherPieces, TotalWeightOfPackagesLbs, PackageLocation, SpecialInstruction, null);
        }

        /// <remarks/>
        public void CarrierPickupAsync(object Item, string FirstName, string LastName, string Company, string Address, string SuiteOrApt, string City, string State, string ZIP, string ZIP4, string PhoneNumber, string PhoneExt, int NumberOfExpressMailPieces, int NumberOfPriorityMailPieces, int NumberOfInternationalPieces, int NumberOfFirstClassPackagePieces, int NumberOfParcelSelectPieces, int NumberOfOtherPieces, int TotalWeightOfPackagesLbs, CarrierPickupLocationV1 PackageLocation, string SpecialInstruction, object userState) {
            if ((this.CarrierPickupOperationCompleted == null)) {
                this.CarrierPickupOperationCompleted = new SendOrPostCallback(this.OnCarrierPickupOperationCompleted);
            }
            this.InvokeAsync("CarrierPickup", new object[] {
                        Item,
                        FirstName,
                        LastName,
                        Company,
                        Address,
                        SuiteOrApt,
                        City,
                        State,
                        ZIP,
                        ZIP4,
                        PhoneNumber,
                        PhoneExt,
                        NumberOfExpressMailPieces,
                        NumberOfPriorityMailPieces,
                        NumberOfInternationalPieces,
                        NumberOfFirstClassPackagePieces,
                        NumberOfParcelSelectPieces,
                        NumberOfOtherPieces,
                        TotalWeightOfPackagesLbs,
                        PackageLocation,
                        SpecialInstruction}, this.CarrierPickupOperationCompleted, userState);
        }

        private void OnCarrierPickupOperationCompleted(object arg) {
            if ((this.CarrierPickupCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CarrierPickupCompleted(this, new CarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/ChangePlan", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string ChangePlan([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [DefaultValueAttribute(0)] int PlanId, string PromoCode, out PurchaseStatus PurchaseStatus, out int TransactionID, out string RejectionReason) {
            object[] results = this.Invoke("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            RejectionReason = ((string)(results[3]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode) {
            this.ChangePlanAsync(Item, PlanId, PromoCode, null);
        }

        /// <remarks/>
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode, object userState) {
            if ((this.ChangePlanOperationCompleted == null)) {
                this.ChangePlanOperationCompleted = new SendOrPostCallback(this.OnChangePlanOperationCompleted);
            }
            this.InvokeAsync("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode}, this.ChangePlanOperationCompleted, userState);
        }

        private void OnChangePlanOperationCompleted(object arg) {
            if ((this.ChangePlanCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.ChangePlanCompleted(this, new ChangePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/SetAutoBuy", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string SetAutoBuy([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, AutoBuySettings AutoBuySettings) {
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
                this.SetAutoBuyOperationCompleted = new SendOrPostCallback(this.OnSetAutoBuyOperationCompleted);
            }
            this.InvokeAsync("SetAutoBuy", new object[] {
                        Item,
                        AutoBuySettings}, this.SetAutoBuyOperationCompleted, userState);
        }

        private void OnSetAutoBuyOperationCompleted(object arg) {
            if ((this.SetAutoBuyCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.SetAutoBuyCompleted(this, new SetAutoBuyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CreateScanForm", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CreateScanForm([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, [DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.Carrier.Usps)] Carrier Carrier, [XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> ShipDate, [XmlElementAttribute(DataType="date", IsNullable=true)] [XmlIgnoreAttribute()] bool ShipDateSpecified, out string ScanFormId, out string Url) {
            object[] results = this.Invoke("CreateScanForm", new object[] {
                        Item,
                        StampsTxIDs,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        Carrier,
                        ShipDate,
                        ShipDateSpecified});
            ScanFormId = ((string)(results[1]));
            Url = ((string)(results[2]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CreateScanFormAsync(object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, Carrier Carrier, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified) {
            this.CreateScanFormAsync(Item, StampsTxIDs, FromAddress, ImageType, PrintInstructions, Carrier, ShipDate, ShipDateSpecified, null);
        }

        /// <remarks/>
        public void CreateScanFormAsync(object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, Carrier Carrier, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified, object userState) {
            if ((this.CreateScanFormOperationCompleted == null)) {
                this.CreateScanFormOperationCompleted = new SendOrPostCallback(this.OnCreateScanFormOperationCompleted);
            }
            this.InvokeAsync("CreateScanForm", new object[] {
                        Item,
                        StampsTxIDs,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        Carrier,
                        ShipDate,
                        ShipDateSpecified}, this.CreateScanFormOperationCompleted, userState);
        }

        private void OnCreateScanFormOperationCompleted(object arg) {
            if ((this.CreateScanFormCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CreateScanFormCompleted(this, new CreateScanFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/EnumCodeWordTypes", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArrayItemAttribute("CodewordV2")]
        [return: XmlArrayAttribute("CodeWords")]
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
                this.EnumCodeWordTypesOperationCompleted = new SendOrPostCallback(this.OnEnumCodeWordTypesOperationCompleted);
            }
            this.InvokeAsync("EnumCodeWordTypes", new object[0], this.EnumCodeWordTypesOperationCompleted, userState);
        }

        private void OnEnumCodeWordTypesOperationCompleted(object arg) {
            if ((this.EnumCodeWordTypesCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.EnumCodeWordTypesCompleted(this, new EnumCodeWordTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CleanseAddress", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CleanseAddress([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, ref Address Address, [DefaultValueAttribute("")] string FromZIPCode, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, [XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> IsPOBox, [XmlElementAttribute(IsNullable=true)] [XmlIgnoreAttribute()] out bool IsPOBoxSpecified, out Address[] CandidateAddresses, out StatusCodes StatusCodes, [XmlArrayItemAttribute("Rate")] out RateV18[] Rates) {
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
            Rates = ((RateV18[])(results[9]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode) {
            this.CleanseAddressAsync(Item, Address, FromZIPCode, null);
        }

        /// <remarks/>
        public void CleanseAddressAsync(object Item, Address Address, string FromZIPCode, object userState) {
            if ((this.CleanseAddressOperationCompleted == null)) {
                this.CleanseAddressOperationCompleted = new SendOrPostCallback(this.OnCleanseAddressOperationCompleted);
            }
            this.InvokeAsync("CleanseAddress", new object[] {
                        Item,
                        Address,
                        FromZIPCode}, this.CleanseAddressOperationCompleted, userState);
        }

        private void OnCleanseAddressOperationCompleted(object arg) {
            if ((this.CleanseAddressCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CleanseAddressCompleted(this, new CleanseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetShipmentListByToken", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetShipmentListByToken([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string ShipmentListToken, int PageNumber, out int ShipmentsPerPage, out int TotalPages, out ShipmentV7[] Shipments) {
            object[] results = this.Invoke("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber});
            ShipmentListToken = ((string)(results[1]));
            ShipmentsPerPage = ((int)(results[2]));
            TotalPages = ((int)(results[3]));
            Shipments = ((ShipmentV7[])(results[4]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber) {
            this.GetShipmentListByTokenAsync(Item, ShipmentListToken, PageNumber, null);
        }

        /// <remarks/>
        public void GetShipmentListByTokenAsync(object Item, string ShipmentListToken, int PageNumber, object userState) {
            if ((this.GetShipmentListByTokenOperationCompleted == null)) {
                this.GetShipmentListByTokenOperationCompleted = new SendOrPostCallback(this.OnGetShipmentListByTokenOperationCompleted);
            }
            this.InvokeAsync("GetShipmentListByToken", new object[] {
                        Item,
                        ShipmentListToken,
                        PageNumber}, this.GetShipmentListByTokenOperationCompleted, userState);
        }

        private void OnGetShipmentListByTokenOperationCompleted(object arg) {
            if ((this.GetShipmentListByTokenCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetShipmentListByTokenCompleted(this, new GetShipmentListByTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetURL", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetURL([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, UrlType URLType, string ApplicationContext, out string URL) {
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
                this.GetURLOperationCompleted = new SendOrPostCallback(this.OnGetURLOperationCompleted);
            }
            this.InvokeAsync("GetURL", new object[] {
                        Item,
                        URLType,
                        ApplicationContext}, this.GetURLOperationCompleted, userState);
        }

        private void OnGetURLOperationCompleted(object arg) {
            if ((this.GetURLCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetURLCompleted(this, new GetURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/RecoverUsername", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void RecoverUsername(string EmailAddress) {
            this.Invoke("RecoverUsername", new object[] {
                        EmailAddress});
        }

        /// <remarks/>
        public void RecoverUsernameAsync(string EmailAddress) {
            this.RecoverUsernameAsync(EmailAddress, null);
        }

        /// <remarks/>
        public void RecoverUsernameAsync(string EmailAddress, object userState) {
            if ((this.RecoverUsernameOperationCompleted == null)) {
                this.RecoverUsernameOperationCompleted = new SendOrPostCallback(this.OnRecoverUsernameOperationCompleted);
            }
            this.InvokeAsync("RecoverUsername", new object[] {
                        EmailAddress}, this.RecoverUsernameOperationCompleted, userState);
        }

        private void OnRecoverUsernameOperationCompleted(object arg) {
            if ((this.RecoverUsernameCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.RecoverUsernameCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetSupportedCountries", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetSupportedCountries([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, out CountryInfo[] CountryInfo) {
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
                this.GetSupportedCountriesOperationCompleted = new SendOrPostCallback(this.OnGetSupportedCountriesOperationCompleted);
            }
            this.InvokeAsync("GetSupportedCountries", new object[] {
                        Item}, this.GetSupportedCountriesOperationCompleted, userState);
        }

        private void OnGetSupportedCountriesOperationCompleted(object arg) {
            if ((this.GetSupportedCountriesCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetSupportedCountriesCompleted(this, new GetSupportedCountriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/ChangePassword", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string ChangePassword([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [DefaultValueAttribute("")] string OldPassword, string NewPassword) {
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
                this.ChangePasswordOperationCompleted = new SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        Item,
                        OldPassword,
                        NewPassword}, this.ChangePasswordOperationCompleted, userState);
        }

        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/PriceOrder", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string PriceOrder([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Sku[] Skus, [DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, out StoreShippingMethodOption[] StoreShippingMethodOptions) {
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
                this.PriceOrderOperationCompleted = new SendOrPostCallback(this.OnPriceOrderOperationCompleted);
            }
            this.InvokeAsync("PriceOrder", new object[] {
                        Item,
                        Skus,
                        PromoCode,
                        ShippingAddress}, this.PriceOrderOperationCompleted, userState);
        }

        private void OnPriceOrderOperationCompleted(object arg) {
            if ((this.PriceOrderCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.PriceOrderCompleted(this, new PriceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/PlaceOrder", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string PlaceOrder([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Sku[] Skus, [DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod, [DefaultValueAttribute("")] out string StoreOrderId, [DefaultValueAttribute(typeof(decimal), "0.0")] out decimal StoreOrderTotal) {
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
                this.PlaceOrderOperationCompleted = new SendOrPostCallback(this.OnPlaceOrderOperationCompleted);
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
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.PlaceOrderCompleted(this, new PlaceOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetNetStampsImages", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetNetStampsImages([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, out NetStampsImage[] NetStampsImages) {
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
                this.GetNetStampsImagesOperationCompleted = new SendOrPostCallback(this.OnGetNetStampsImagesOperationCompleted);
            }
            this.InvokeAsync("GetNetStampsImages", new object[] {
                        Item}, this.GetNetStampsImagesOperationCompleted, userState);
        }

        private void OnGetNetStampsImagesOperationCompleted(object arg) {
            if ((this.GetNetStampsImagesCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetNetStampsImagesCompleted(this, new GetNetStampsImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetChangePlanStatus", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetChangePlanStatus([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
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
                this.GetChangePlanStatusOperationCompleted = new SendOrPostCallback(this.OnGetChangePlanStatusOperationCompleted);
            }
            this.InvokeAsync("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID}, this.GetChangePlanStatusOperationCompleted, userState);
        }

        private void OnGetChangePlanStatusOperationCompleted(object arg) {
            if ((this.GetChangePlanStatusCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetChangePlanStatusCompleted(this, new GetChangePlanStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/PurchasePostage", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string PurchasePostage([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired) {
            object[] results = this.Invoke("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal,
                        MI,
                        IntegratorTxID});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            PostageBalance = ((PostageBalance)(results[3]));
            RejectionReason = ((string)(results[4]));
            MIRequired = ((bool)(results[5]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID) {
            this.PurchasePostageAsync(Item, PurchaseAmount, ControlTotal, MI, IntegratorTxID, null);
        }

        /// <remarks/>
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, object userState) {
            if ((this.PurchasePostageOperationCompleted == null)) {
                this.PurchasePostageOperationCompleted = new SendOrPostCallback(this.OnPurchasePostageOperationCompleted);
            }
            this.InvokeAsync("PurchasePostage", new object[] {
                        Item,
                        PurchaseAmount,
                        ControlTotal,
                        MI,
                        IntegratorTxID}, this.PurchasePostageOperationCompleted, userState);
        }

        private void OnPurchasePostageOperationCompleted(object arg) {
            if ((this.PurchasePostageCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.PurchasePostageCompleted(this, new PurchasePostageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/ResubmitPurchase", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string ResubmitPurchase([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string ResubmitCookie, out int TransactionID, out decimal ChargedAmount, out decimal PendingAmount, out int WaitIntervalSeconds, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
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
                this.ResubmitPurchaseOperationCompleted = new SendOrPostCallback(this.OnResubmitPurchaseOperationCompleted);
            }
            this.InvokeAsync("ResubmitPurchase", new object[] {
                        Item,
                        ResubmitCookie}, this.ResubmitPurchaseOperationCompleted, userState);
        }

        private void OnResubmitPurchaseOperationCompleted(object arg) {
            if ((this.ResubmitPurchaseCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.ResubmitPurchaseCompleted(this, new ResubmitPurchaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/EnumNetStampsLayouts", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string EnumNetStampsLayouts([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, out NetStampsLayout[] Layouts) {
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
                this.EnumNetStampsLayoutsOperationCompleted = new SendOrPostCallback(this.OnEnumNetStampsLayoutsOperationCompleted);
            }
            this.InvokeAsync("EnumNetStampsLayouts", new object[] {
                        Item}, this.EnumNetStampsLayoutsOperationCompleted, userState);
        }

        private void OnEnumNetStampsLayoutsOperationCompleted(object arg) {
            if ((this.EnumNetStampsLayoutsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.EnumNetStampsLayoutsCompleted(this, new EnumNetStampsLayoutsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/EnumCostCodes", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string EnumCostCodes([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [XmlArrayItemAttribute("CostCodes", IsNullable=false)] out cost_code_info_v1[] CostCodes) {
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
                this.EnumCostCodesOperationCompleted = new SendOrPostCallback(this.OnEnumCostCodesOperationCompleted);
            }
            this.InvokeAsync("EnumCostCodes", new object[] {
                        Item}, this.EnumCostCodesOperationCompleted, userState);
        }

        private void OnEnumCostCodesOperationCompleted(object arg) {
            if ((this.EnumCostCodesCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.EnumCostCodesCompleted(this, new EnumCostCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/AuthenticateWithTransferAuthenticator", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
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
                this.AuthenticateWithTransferAuthenticatorOperationCompleted = new SendOrPostCallback(this.OnAuthenticateWithTransferAuthenticatorOperationCompleted);
            }
            this.InvokeAsync("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator}, this.AuthenticateWithTransferAuthenticatorOperationCompleted, userState);
        }

        private void OnAuthenticateWithTransferAuthenticatorOperationCompleted(object arg) {
            if ((this.AuthenticateWithTransferAuthenticatorCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.AuthenticateWithTransferAuthenticatorCompleted(this, new AuthenticateWithTransferAuthenticatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/CancelIndicium", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string CancelIndicium([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [XmlElementAttribute("TrackingNumber", typeof(string))] [XmlElementAttribute("StampsTxID", typeof(System.Guid))] object Item1) {
            object[] results = this.Invoke("CancelIndicium", new object[] {
                        Item,
                        Item1});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CancelIndiciumAsync(object Item, object Item1) {
            this.CancelIndiciumAsync(Item, Item1, null);
        }

        /// <remarks/>
        public void CancelIndiciumAsync(object Item, object Item1, object userState) {
            if ((this.CancelIndiciumOperationCompleted == null)) {
                this.CancelIndiciumOperationCompleted = new SendOrPostCallback(this.OnCancelIndiciumOperationCompleted);
            }
            this.InvokeAsync("CancelIndicium", new object[] {
                        Item,
                        Item1}, this.CancelIndiciumOperationCompleted, userState);
        }

        private void OnCancelIndiciumOperationCompleted(object arg) {
            if ((this.CancelIndiciumCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.CancelIndiciumCompleted(this, new CancelIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/StartPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void StartPasswordReset(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId, [XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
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
                this.StartPasswordResetOperationCompleted = new SendOrPostCallback(this.OnStartPasswordResetOperationCompleted);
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
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.StartPasswordResetCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/FinishPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void FinishPasswordReset(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, [XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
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
                this.FinishPasswordResetOperationCompleted = new SendOrPostCallback(this.OnFinishPasswordResetOperationCompleted);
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
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.FinishPasswordResetCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetCodewordQuestions", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Codeword1Question")]
        public string GetCodewordQuestions(string Username, System.Guid IntegrationId, [XmlIgnoreAttribute()] bool IntegrationIdSpecified, out string Codeword2Question) {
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
                this.GetCodewordQuestionsOperationCompleted = new SendOrPostCallback(this.OnGetCodewordQuestionsOperationCompleted);
            }
            this.InvokeAsync("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified}, this.GetCodewordQuestionsOperationCompleted, userState);
        }

        private void OnGetCodewordQuestionsOperationCompleted(object arg) {
            if ((this.GetCodewordQuestionsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetCodewordQuestionsCompleted(this, new GetCodewordQuestionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/VoidUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string VoidUnfundedIndicium([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, System.Guid StampsTxID) {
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
                this.VoidUnfundedIndiciumOperationCompleted = new SendOrPostCallback(this.OnVoidUnfundedIndiciumOperationCompleted);
            }
            this.InvokeAsync("VoidUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID}, this.VoidUnfundedIndiciumOperationCompleted, userState);
        }

        private void OnVoidUnfundedIndiciumOperationCompleted(object arg) {
            if ((this.VoidUnfundedIndiciumCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.VoidUnfundedIndiciumCompleted(this, new VoidUnfundedIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/FundUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string FundUnfundedIndicium([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, System.Guid StampsTxID) {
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
                this.FundUnfundedIndiciumOperationCompleted = new SendOrPostCallback(this.OnFundUnfundedIndiciumOperationCompleted);
            }
            this.InvokeAsync("FundUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID}, this.FundUnfundedIndiciumOperationCompleted, userState);
        }

        private void OnFundUnfundedIndiciumOperationCompleted(object arg) {
            if ((this.FundUnfundedIndiciumCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.FundUnfundedIndiciumCompleted(this, new FundUnfundedIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/AuthenticateUser", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string AuthenticateUser(Credentials Credentials, [DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")] out System.DateTime LastLoginTime, out bool ClearCredential, out string LoginBannerText, out bool PasswordExpired, out bool CodewordsSet) {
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
                this.AuthenticateUserOperationCompleted = new SendOrPostCallback(this.OnAuthenticateUserOperationCompleted);
            }
            this.InvokeAsync("AuthenticateUser", new object[] {
                        Credentials}, this.AuthenticateUserOperationCompleted, userState);
        }

        private void OnAuthenticateUserOperationCompleted(object arg) {
            if ((this.AuthenticateUserCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetAccountInfo", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetAccountInfo([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out AccountInfo AccountInfo, out Address Address, out string CustomerEmail) {
            object[] results = this.Invoke("GetAccountInfo", new object[] {
                        Item});
            AccountInfo = ((AccountInfo)(results[1]));
            Address = ((Address)(results[2]));
            CustomerEmail = ((string)(results[3]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetAccountInfoAsync(object Item) {
            this.GetAccountInfoAsync(Item, null);
        }

        /// <remarks/>
        public void GetAccountInfoAsync(object Item, object userState) {
            if ((this.GetAccountInfoOperationCompleted == null)) {
                this.GetAccountInfoOperationCompleted = new SendOrPostCallback(this.OnGetAccountInfoOperationCompleted);
            }
            this.InvokeAsync("GetAccountInfo", new object[] {
                        Item}, this.GetAccountInfoOperationCompleted, userState);
        }

        private void OnGetAccountInfoOperationCompleted(object arg) {
            if ((this.GetAccountInfoCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetAccountInfoCompleted(this, new GetAccountInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/GetPurchaseStatus", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string GetPurchaseStatus([XmlElementAttribute("Credentials", typeof(Credentials))] [XmlElementAttribute("Authenticator", typeof(string))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired) {
            object[] results = this.Invoke("GetPurchaseStatus", new object[] {
                        Item,
                        TransactionID});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            PostageBalance = ((PostageBalance)(results[2]));
            RejectionReason = ((string)(results[3]));
            MIRequired = ((bool)(results[4]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetPurchaseStatusAsync(object Item, int TransactionID) {
            this.GetPurchaseStatusAsync(Item, TransactionID, null);
        }

        /// <remarks/>
        public void GetPurchaseStatusAsync(object Item, int TransactionID, object userState) {
            if ((this.GetPurchaseStatusOperationCompleted == null)) {
                this.GetPurchaseStatusOperationCompleted = new SendOrPostCallback(this.OnGetPurchaseStatusOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseStatus", new object[] {
                        Item,
                        TransactionID}, this.GetPurchaseStatusOperationCompleted, userState);
        }

        private void OnGetPurchaseStatusOperationCompleted(object arg) {
            if ((this.GetPurchaseStatusCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetPurchaseStatusCompleted(this, new GetPurchaseStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2015/08/swsim/swsimV49/TrackShipment", RequestNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", ResponseNamespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("Authenticator")]
        public string TrackShipment([XmlElementAttribute("Authenticator", typeof(string))] [XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [XmlElementAttribute("StampsTxID", typeof(System.Guid))] [XmlElementAttribute("TrackingNumber", typeof(string))] object Item1, out TrackingEvent[] TrackingEvents) {
            object[] results = this.Invoke("TrackShipment", new object[] {
                        Item,
                        Item1});
            TrackingEvents = ((TrackingEvent[])(results[1]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void TrackShipmentAsync(object Item, object Item1) {
            this.TrackShipmentAsync(Item, Item1, null);
        }

        /// <remarks/>
        public void TrackShipmentAsync(object Item, object Item1, object userState) {
            if ((this.TrackShipmentOperationCompleted == null)) {
                this.TrackShipmentOperationCompleted = new SendOrPostCallback(this.OnTrackShipmentOperationCompleted);
            }
            this.InvokeAsync("TrackShipment", new object[] {
                        Item,
                        Item1}, this.TrackShipmentOperationCompleted, userState);
        }

        private void OnTrackShipmentOperationCompleted(object arg) {
            if ((this.TrackShipmentCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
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
    }
}
