using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1.Net;

#pragma warning disable 1591

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36 {
    using Selteza.Shared.Net;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SwsimV36Soap", Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Capabilities))]
    public class SwsimV36 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUnfundedIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEnvelopeIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNetStampsIndiciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateMailingLabelIndiciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecoverUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateScanFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlaceOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CleanseAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNetStampsImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangePlanStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchasePostageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResubmitPurchaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumNetStampsLayoutsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumCostCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateWithTransferAuthenticatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartPasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishPasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodewordQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback VoidUnfundedIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback FundUnfundedIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrackShipmentOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        private ApiLogEntry logEntry;

        private bool onlyLogOnMagicKeys;

        private RawSoap rawSoap = new RawSoap();

        public SwsimV36() {
            this.Url = "https://swsim.stamps.com/swsim/swsimv36.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetRatesCompletedEventHandler GetRatesCompleted;
        
        public event CreateIndiciumCompletedEventHandler CreateIndiciumCompleted;
        
        public event CreateUnfundedIndiciumCompletedEventHandler CreateUnfundedIndiciumCompleted;
        
        public event CreateEnvelopeIndiciumCompletedEventHandler CreateEnvelopeIndiciumCompleted;
        
        public event CreateNetStampsIndiciaCompletedEventHandler CreateNetStampsIndiciaCompleted;
        
        public event CreateMailingLabelIndiciaCompletedEventHandler CreateMailingLabelIndiciaCompleted;
        
        public event ChangePlanCompletedEventHandler ChangePlanCompleted;
        
        public event GetURLCompletedEventHandler GetURLCompleted;
        
        public event RecoverUsernameCompletedEventHandler RecoverUsernameCompleted;
        
        public event CreateScanFormCompletedEventHandler CreateScanFormCompleted;
        
        public event GetSupportedCountriesCompletedEventHandler GetSupportedCountriesCompleted;
        
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        public event PriceOrderCompletedEventHandler PriceOrderCompleted;
        
        public event PlaceOrderCompletedEventHandler PlaceOrderCompleted;
        
        public event CleanseAddressCompletedEventHandler CleanseAddressCompleted;
        
        public event GetNetStampsImagesCompletedEventHandler GetNetStampsImagesCompleted;
        
        public event GetChangePlanStatusCompletedEventHandler GetChangePlanStatusCompleted;
        
        public event PurchasePostageCompletedEventHandler PurchasePostageCompleted;
        
        public event ResubmitPurchaseCompletedEventHandler ResubmitPurchaseCompleted;
        
        public event CarrierPickupCompletedEventHandler CarrierPickupCompleted;
        
        public event EnumNetStampsLayoutsCompletedEventHandler EnumNetStampsLayoutsCompleted;
        
        public event EnumCostCodesCompletedEventHandler EnumCostCodesCompleted;
        
        public event AuthenticateWithTransferAuthenticatorCompletedEventHandler AuthenticateWithTransferAuthenticatorCompleted;
        
        public event CancelIndiciumCompletedEventHandler CancelIndiciumCompleted;
        
        public event StartPasswordResetCompletedEventHandler StartPasswordResetCompleted;
        
        public event FinishPasswordResetCompletedEventHandler FinishPasswordResetCompleted;
        
        public event GetCodewordQuestionsCompletedEventHandler GetCodewordQuestionsCompleted;
        
        public event RegisterAccountCompletedEventHandler RegisterAccountCompleted;
        
        public event VoidUnfundedIndiciumCompletedEventHandler VoidUnfundedIndiciumCompleted;
        
        public event FundUnfundedIndiciumCompletedEventHandler FundUnfundedIndiciumCompleted;
        
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted;
        
        public event GetAccountInfoCompletedEventHandler GetAccountInfoCompleted;
        
        public event GetPurchaseStatusCompletedEventHandler GetPurchaseStatusCompleted;
        
        public event TrackShipmentCompletedEventHandler TrackShipmentCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetRates", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetRates([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, RateV14 Rate, [System.Xml.Serialization.XmlArrayItemAttribute("Rate")] out RateV14[] Rates) {
            object[] results = this.Invoke("GetRates", new object[] {
                        Item,
                        Rate});
            Rates = ((RateV14[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetRatesAsync(object Item, RateV14 Rate) {
            this.GetRatesAsync(Item, Rate, null);
        }
        
        public void GetRatesAsync(object Item, RateV14 Rate, object userState) {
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CreateIndicium", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, [System.ComponentModel.DefaultValueAttribute("")] ref string TrackingNumber, ref RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(EltronPrinterDPIType.Default)] EltronPrinterDPIType EltronPrinterDPIType, [System.ComponentModel.DefaultValueAttribute("")] string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> horizontalOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool horizontalOffsetSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> verticalOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool verticalOffsetSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> printDensity, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool printDensitySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printMemo, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool printMemoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printInstructions, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool printInstructionsSpecified, bool requestPostageHash, [System.ComponentModel.DefaultValueAttribute(NonDeliveryOption.Undefined)] NonDeliveryOption nonDeliveryOption, Address RedirectTo, [System.ComponentModel.DefaultValueAttribute("")] string OriginalPostageHash, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ReturnImageData, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool ReturnImageDataSpecified, string InternalTransactionNumber, [System.ComponentModel.DefaultValueAttribute(PaperSizeV1.Default)] PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, out byte[][] ImageData) {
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
                        EmailLabelTo});
            IntegratorTxID = ((string)(results[1]));
            TrackingNumber = ((string)(results[2]));
            Rate = ((RateV14)(results[3]));
            StampsTxID = ((System.Guid)(results[4]));
            URL = ((string)(results[5]));
            PostageBalance = ((PostageBalance)(results[6]));
            Mac = ((string)(results[7]));
            PostageHash = ((string)(results[8]));
            ImageData = ((byte[][])(results[9]));
            return ((string)(results[0]));
        }
        
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo) {
            this.CreateIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, deliveryNotification, ShipmentNotification, rotationDegrees, horizontalOffset, horizontalOffsetSpecified, verticalOffset, verticalOffsetSpecified, printDensity, printDensitySpecified, printMemo, printMemoSpecified, printInstructions, printInstructionsSpecified, requestPostageHash, nonDeliveryOption, RedirectTo, OriginalPostageHash, ReturnImageData, ReturnImageDataSpecified, InternalTransactionNumber, PaperSize, EmailLabelTo, null);
        }
        
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, object userState) {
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
                        EmailLabelTo}, this.CreateIndiciumOperationCompleted, userState);
        }
        
        private void OnCreateIndiciumOperationCompleted(object arg) {
            if ((this.CreateIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateIndiciumCompleted(this, new CreateIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CreateUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateUnfundedIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, [System.ComponentModel.DefaultValueAttribute("")] ref string TrackingNumber, ref RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, [System.ComponentModel.DefaultValueAttribute(false)] bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(EltronPrinterDPIType.Default)] EltronPrinterDPIType EltronPrinterDPIType, [System.ComponentModel.DefaultValueAttribute("")] string memo, [System.ComponentModel.DefaultValueAttribute(0)] int cost_code_id, [System.ComponentModel.DefaultValueAttribute("")] string recipient_email, [System.ComponentModel.DefaultValueAttribute(false)] bool deliveryNotification, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationCC, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationCCToMain, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationFromCompany, [System.ComponentModel.DefaultValueAttribute(false)] bool shipmentNotificationCompanyInSubject, [System.ComponentModel.DefaultValueAttribute(0)] int rotationDegrees, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance) {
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
            Rate = ((RateV14)(results[3]));
            StampsTxID = ((System.Guid)(results[4]));
            URL = ((string)(results[5]));
            PostageBalance = ((PostageBalance)(results[6]));
            return ((string)(results[0]));
        }
        
        public void CreateUnfundedIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees) {
            this.CreateUnfundedIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, From, To, CustomerID, Customs, SampleOnly, ImageType, EltronPrinterDPIType, memo, cost_code_id, recipient_email, deliveryNotification, shipmentNotificationCC, shipmentNotificationCCToMain, shipmentNotificationFromCompany, shipmentNotificationCompanyInSubject, rotationDegrees, null);
        }
        
        public void CreateUnfundedIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV14 Rate, Address From, Address To, string CustomerID, CustomsV2 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, object userState) {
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
                        rotationDegrees}, this.CreateUnfundedIndiciumOperationCompleted, userState);
        }
        
        private void OnCreateUnfundedIndiciumOperationCompleted(object arg) {
            if ((this.CreateUnfundedIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateUnfundedIndiciumCompleted(this, new CreateUnfundedIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CreateEnvelopeIndicium", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateEnvelopeIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, ref string IntegratorTxID, ref RateV14 Rate, Address From, Address To, string CustomerID, [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, int CostCodeId, bool HideFIM, [System.ComponentModel.DefaultValueAttribute("")] out string TrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash) {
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
            Rate = ((RateV14)(results[2]));
            TrackingNumber = ((string)(results[3]));
            StampsTxID = ((System.Guid)(results[4]));
            URL = ((string)(results[5]));
            PostageBalance = ((PostageBalance)(results[6]));
            Mac = ((string)(results[7]));
            PostageHash = ((string)(results[8]));
            return ((string)(results[0]));
        }
        
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV14 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM) {
            this.CreateEnvelopeIndiciumAsync(Item, IntegratorTxID, Rate, From, To, CustomerID, Mode, ImageType, CostCodeId, HideFIM, null);
        }
        
        public void CreateEnvelopeIndiciumAsync(object Item, string IntegratorTxID, RateV14 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, object userState) {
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
                        HideFIM}, this.CreateEnvelopeIndiciumOperationCompleted, userState);
        }
        
        private void OnCreateEnvelopeIndiciumOperationCompleted(object arg) {
            if ((this.CreateEnvelopeIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateEnvelopeIndiciumCompleted(this, new CreateEnvelopeIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CreateNetStampsIndicia", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateNetStampsIndicia([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxId, string Layout, NetStampV10[] NetStamps, Address From, [System.ComponentModel.DefaultValueAttribute(false)] bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(0)] int cost_code_id, [System.ComponentModel.DefaultValueAttribute(0)] int ImageId, [System.ComponentModel.DefaultValueAttribute(false)] bool ReturnIndiciaData, out System.Guid StampsTxId, out string URL, out PostageBalance PostageBalance, out NetstampsStatus NetstampsStatus, out int NetstampsIssued, out string ErrorReason, out string Mac, out IndiciumData[] IndiciaData) {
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
        
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV10[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData) {
            this.CreateNetStampsIndiciaAsync(Item, IntegratorTxId, Layout, NetStamps, From, SampleOnly, ImageType, cost_code_id, ImageId, ReturnIndiciaData, null);
        }
        
        public void CreateNetStampsIndiciaAsync(object Item, string IntegratorTxId, string Layout, NetStampV10[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, object userState) {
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
                        ReturnIndiciaData}, this.CreateNetStampsIndiciaOperationCompleted, userState);
        }
        
        private void OnCreateNetStampsIndiciaOperationCompleted(object arg) {
            if ((this.CreateNetStampsIndiciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNetStampsIndiciaCompleted(this, new CreateNetStampsIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CreateMailingLabelIndicia", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateMailingLabelIndicia([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string IntegratorTxId, string Layout, [System.ComponentModel.DefaultValueAttribute(false)] bool PrintAddress, [System.ComponentModel.DefaultValueAttribute(0)] int StartRow, [System.ComponentModel.DefaultValueAttribute(0)] int StartColumn, IndiciumInfoV6[] IndiciumInfo, [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)] CreateIndiciumModeV1 Mode, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, out System.Guid StampsTxId, out string Url, out string[] ConfirmationNumbers, out PostageBalance PostageBalance, out int IssuedLabelCount, out string ErrorReason, out string Mac) {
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
        
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV6[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType) {
            this.CreateMailingLabelIndiciaAsync(Item, IntegratorTxId, Layout, PrintAddress, StartRow, StartColumn, IndiciumInfo, Mode, ImageType, null);
        }
        
        public void CreateMailingLabelIndiciaAsync(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV6[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, object userState) {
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
                        ImageType}, this.CreateMailingLabelIndiciaOperationCompleted, userState);
        }
        
        private void OnCreateMailingLabelIndiciaOperationCompleted(object arg) {
            if ((this.CreateMailingLabelIndiciaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateMailingLabelIndiciaCompleted(this, new CreateMailingLabelIndiciaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/ChangePlan", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangePlan([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.ComponentModel.DefaultValueAttribute(0)] int PlanId, string PromoCode, out PurchaseStatus PurchaseStatus, out int TransactionID, out string RejectionReason) {
            object[] results = this.Invoke("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            TransactionID = ((int)(results[2]));
            RejectionReason = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode) {
            this.ChangePlanAsync(Item, PlanId, PromoCode, null);
        }
        
        public void ChangePlanAsync(object Item, int PlanId, string PromoCode, object userState) {
            if ((this.ChangePlanOperationCompleted == null)) {
                this.ChangePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePlanOperationCompleted);
            }
            this.InvokeAsync("ChangePlan", new object[] {
                        Item,
                        PlanId,
                        PromoCode}, this.ChangePlanOperationCompleted, userState);
        }
        
        private void OnChangePlanOperationCompleted(object arg) {
            if ((this.ChangePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePlanCompleted(this, new ChangePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetURL", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetURL([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, UrlType URLType, string ApplicationContext, out string URL) {
            object[] results = this.Invoke("GetURL", new object[] {
                        Item,
                        URLType,
                        ApplicationContext});
            URL = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetURLAsync(object Item, UrlType URLType, string ApplicationContext) {
            this.GetURLAsync(Item, URLType, ApplicationContext, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/RecoverUsername", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RecoverUsername(string EmailAddress) {
            this.Invoke("RecoverUsername", new object[] {
                        EmailAddress});
        }
        
        public void RecoverUsernameAsync(string EmailAddress) {
            this.RecoverUsernameAsync(EmailAddress, null);
        }
        
        public void RecoverUsernameAsync(string EmailAddress, object userState) {
            if ((this.RecoverUsernameOperationCompleted == null)) {
                this.RecoverUsernameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecoverUsernameOperationCompleted);
            }
            this.InvokeAsync("RecoverUsername", new object[] {
                        EmailAddress}, this.RecoverUsernameOperationCompleted, userState);
        }
        
        private void OnRecoverUsernameOperationCompleted(object arg) {
            if ((this.RecoverUsernameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecoverUsernameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [RewriteScanFormMessage]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CreateScanForm", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateScanForm([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> ShipDate, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] bool ShipDateSpecified, out string ScanFormId, out string Url) {
            object[] results = this.Invoke("CreateScanForm", new object[] {
                        Item,
                        StampsTxIDs,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        ShipDate,
                        ShipDateSpecified});
            ScanFormId = ((string)(results[1]));
            Url = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void CreateScanFormAsync(object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified) {
            this.CreateScanFormAsync(Item, StampsTxIDs, FromAddress, ImageType, PrintInstructions, ShipDate, ShipDateSpecified, null);
        }
        
        public void CreateScanFormAsync(object Item, System.Guid[] StampsTxIDs, Address FromAddress, ImageType ImageType, bool PrintInstructions, System.Nullable<System.DateTime> ShipDate, bool ShipDateSpecified, object userState) {
            if ((this.CreateScanFormOperationCompleted == null)) {
                this.CreateScanFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateScanFormOperationCompleted);
            }
            this.InvokeAsync("CreateScanForm", new object[] {
                        Item,
                        StampsTxIDs,
                        FromAddress,
                        ImageType,
                        PrintInstructions,
                        ShipDate,
                        ShipDateSpecified}, this.CreateScanFormOperationCompleted, userState);
        }
        
        private void OnCreateScanFormOperationCompleted(object arg) {
            if ((this.CreateScanFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateScanFormCompleted(this, new CreateScanFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetSupportedCountries", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetSupportedCountries([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out CountryInfo[] CountryInfo) {
            object[] results = this.Invoke("GetSupportedCountries", new object[] {
                        Item});
            CountryInfo = ((CountryInfo[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetSupportedCountriesAsync(object Item) {
            this.GetSupportedCountriesAsync(Item, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/ChangePassword", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string ChangePassword([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.ComponentModel.DefaultValueAttribute("")] string OldPassword, string NewPassword) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        Item,
                        OldPassword,
                        NewPassword});
            return ((string)(results[0]));
        }
        
        public void ChangePasswordAsync(object Item, string OldPassword, string NewPassword) {
            this.ChangePasswordAsync(Item, OldPassword, NewPassword, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/PriceOrder", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        public void PriceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress) {
            this.PriceOrderAsync(Item, Skus, PromoCode, ShippingAddress, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/PlaceOrder", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PlaceOrder([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, Sku[] Skus, [System.ComponentModel.DefaultValueAttribute("")] string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod, [System.ComponentModel.DefaultValueAttribute("")] out string StoreOrderId, [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")] out decimal StoreOrderTotal) {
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
        
        public void PlaceOrderAsync(object Item, Sku[] Skus, string PromoCode, Address ShippingAddress, StoreShippingMethodType StoreShippingMethod) {
            this.PlaceOrderAsync(Item, Skus, PromoCode, ShippingAddress, StoreShippingMethod, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CleanseAddress", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CleanseAddress([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref Address Address, out bool AddressMatch, out bool CityStateZipOK, out ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<bool> IsPOBox, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out bool IsPOBoxSpecified, out Address[] CandidateAddresses, out StatusCodes StatusCodes) {
            object[] results = this.Invoke("CleanseAddress", new object[] {
                        Item,
                        Address});
            Address = ((Address)(results[1]));
            AddressMatch = ((bool)(results[2]));
            CityStateZipOK = ((bool)(results[3]));
            ResidentialDeliveryIndicator = ((ResidentialDeliveryIndicatorType)(results[4]));
            IsPOBox = ((System.Nullable<bool>)(results[5]));
            IsPOBoxSpecified = ((bool)(results[6]));
            CandidateAddresses = ((Address[])(results[7]));
            StatusCodes = ((StatusCodes)(results[8]));
            return ((string)(results[0]));
        }
        
        public void CleanseAddressAsync(object Item, Address Address) {
            this.CleanseAddressAsync(Item, Address, null);
        }
        
        public void CleanseAddressAsync(object Item, Address Address, object userState) {
            if ((this.CleanseAddressOperationCompleted == null)) {
                this.CleanseAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCleanseAddressOperationCompleted);
            }
            this.InvokeAsync("CleanseAddress", new object[] {
                        Item,
                        Address}, this.CleanseAddressOperationCompleted, userState);
        }
        
        private void OnCleanseAddressOperationCompleted(object arg) {
            if ((this.CleanseAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CleanseAddressCompleted(this, new CleanseAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetNetStampsImages", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetNetStampsImages([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out NetStampsImage[] NetStampsImages) {
            object[] results = this.Invoke("GetNetStampsImages", new object[] {
                        Item});
            NetStampsImages = ((NetStampsImage[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetNetStampsImagesAsync(object Item) {
            this.GetNetStampsImagesAsync(Item, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetChangePlanStatus", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetChangePlanStatus([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out string RejectionReason) {
            object[] results = this.Invoke("GetChangePlanStatus", new object[] {
                        Item,
                        TransactionID});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            RejectionReason = ((string)(results[2]));
            return ((string)(results[0]));
        }
        
        public void GetChangePlanStatusAsync(object Item, int TransactionID) {
            this.GetChangePlanStatusAsync(Item, TransactionID, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/PurchasePostage", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string PurchasePostage([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, out PurchaseStatus PurchaseStatus, out int TransactionID, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired) {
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
        
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID) {
            this.PurchasePostageAsync(Item, PurchaseAmount, ControlTotal, MI, IntegratorTxID, null);
        }
        
        public void PurchasePostageAsync(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MI, string IntegratorTxID, object userState) {
            if ((this.PurchasePostageOperationCompleted == null)) {
                this.PurchasePostageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPurchasePostageOperationCompleted);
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
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PurchasePostageCompleted(this, new PurchasePostageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/ResubmitPurchase", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        public void ResubmitPurchaseAsync(object Item, string ResubmitCookie) {
            this.ResubmitPurchaseAsync(Item, ResubmitCookie, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CarrierPickup", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CarrierPickup([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, string FirstName, string LastName, [System.ComponentModel.DefaultValueAttribute("")] string Company, string Address, [System.ComponentModel.DefaultValueAttribute("")] string SuiteOrApt, string City, string State, string ZIP, [System.ComponentModel.DefaultValueAttribute("")] string ZIP4, string PhoneNumber, [System.ComponentModel.DefaultValueAttribute("")] string PhoneExt, [System.ComponentModel.DefaultValueAttribute(0)] int NumberOfExpressMailPieces, [System.ComponentModel.DefaultValueAttribute(0)] int NumberOfPriorityMailPieces, [System.ComponentModel.DefaultValueAttribute(0)] int NumberOfInternationalPieces, [System.ComponentModel.DefaultValueAttribute(0)] int NumberOfOtherPieces, int TotalWeightOfPackagesLbs, CarrierPickupLocationV1 PackageLocation, string SpecialInstruction, out string ErrorMsg, out string PickupDate, out string PickUpDayOfWeek, out string ConfirmationNumber) {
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
        
        public void CarrierPickupAsync(object Item, string FirstName, string LastName, string Company, string Address, string SuiteOrApt, string City, string State, string ZIP, string ZIP4, string PhoneNumber, string PhoneExt, int NumberOfExpressMailPieces, int NumberOfPriorityMailPieces, int NumberOfInternationalPieces, int NumberOfOtherPieces, int TotalWeightOfPackagesLbs, CarrierPickupLocationV1 PackageLocation, string SpecialInstruction) {
            this.CarrierPickupAsync(Item, FirstName, LastName, Company, Address, SuiteOrApt, City, State, ZIP, ZIP4, PhoneNumber, PhoneExt, NumberOfExpressMailPieces, NumberOfPriorityMailPieces, NumberOfInternationalPieces, NumberOfOtherPieces, TotalWeightOfPackagesLbs, PackageLocation, SpecialInstruction, null);
        }
        
        public void CarrierPickupAsync(object Item, string FirstName, string LastName, string Company, string Address, string SuiteOrApt, string City, string State, string ZIP, string ZIP4, string PhoneNumber, string PhoneExt, int NumberOfExpressMailPieces, int NumberOfPriorityMailPieces, int NumberOfInternationalPieces, int NumberOfOtherPieces, int TotalWeightOfPackagesLbs, CarrierPickupLocationV1 PackageLocation, string SpecialInstruction, object userState) {
            if ((this.CarrierPickupOperationCompleted == null)) {
                this.CarrierPickupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCarrierPickupOperationCompleted);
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
                        NumberOfOtherPieces,
                        TotalWeightOfPackagesLbs,
                        PackageLocation,
                        SpecialInstruction}, this.CarrierPickupOperationCompleted, userState);
        }
        
        private void OnCarrierPickupOperationCompleted(object arg) {
            if ((this.CarrierPickupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CarrierPickupCompleted(this, new CarrierPickupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/EnumNetStampsLayouts", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumNetStampsLayouts([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, out NetStampsLayout[] Layouts) {
            object[] results = this.Invoke("EnumNetStampsLayouts", new object[] {
                        Item});
            Layouts = ((NetStampsLayout[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void EnumNetStampsLayoutsAsync(object Item) {
            this.EnumNetStampsLayoutsAsync(Item, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/EnumCostCodes", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string EnumCostCodes([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlArrayItemAttribute("CostCodes", IsNullable=false)] out cost_code_info_v1[] CostCodes) {
            object[] results = this.Invoke("EnumCostCodes", new object[] {
                        Item});
            CostCodes = ((cost_code_info_v1[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void EnumCostCodesAsync(object Item) {
            this.EnumCostCodesAsync(Item, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/AuthenticateWithTransferAuthenticator", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateWithTransferAuthenticator(System.Guid integrationID, string transferAuthenticator) {
            object[] results = this.Invoke("AuthenticateWithTransferAuthenticator", new object[] {
                        integrationID,
                        transferAuthenticator});
            return ((string)(results[0]));
        }
        
        public void AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator) {
            this.AuthenticateWithTransferAuthenticatorAsync(integrationID, transferAuthenticator, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/CancelIndicium", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CancelIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))] [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))] object Item1) {
            object[] results = this.Invoke("CancelIndicium", new object[] {
                        Item,
                        Item1});
            return ((string)(results[0]));
        }
        
        public void CancelIndiciumAsync(object Item, object Item1) {
            this.CancelIndiciumAsync(Item, Item1, null);
        }
        
        public void CancelIndiciumAsync(object Item, object Item1, object userState) {
            if ((this.CancelIndiciumOperationCompleted == null)) {
                this.CancelIndiciumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelIndiciumOperationCompleted);
            }
            this.InvokeAsync("CancelIndicium", new object[] {
                        Item,
                        Item1}, this.CancelIndiciumOperationCompleted, userState);
        }
        
        private void OnCancelIndiciumOperationCompleted(object arg) {
            if ((this.CancelIndiciumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelIndiciumCompleted(this, new CancelIndiciumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/StartPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartPasswordReset(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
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
        
        private void OnStartPasswordResetOperationCompleted(object arg) {
            if ((this.StartPasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartPasswordResetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/FinishPasswordReset", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishPasswordReset(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified) {
            this.Invoke("FinishPasswordReset", new object[] {
                        Username,
                        TempPassword,
                        NewPassword,
                        IntegrationId,
                        IntegrationIdSpecified});
        }
        
        public void FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            this.FinishPasswordResetAsync(Username, TempPassword, NewPassword, IntegrationId, IntegrationIdSpecified, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetCodewordQuestions", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Codeword1Question")]
        public string GetCodewordQuestions(string Username, System.Guid IntegrationId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool IntegrationIdSpecified, out string Codeword2Question) {
            object[] results = this.Invoke("GetCodewordQuestions", new object[] {
                        Username,
                        IntegrationId,
                        IntegrationIdSpecified});
            Codeword2Question = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetCodewordQuestionsAsync(string Username, System.Guid IntegrationId, bool IntegrationIdSpecified) {
            this.GetCodewordQuestionsAsync(Username, IntegrationId, IntegrationIdSpecified, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/RegisterAccount", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RegistrationStatus")]
        public RegistrationStatus RegisterAccount(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, string Codeword1, CodewordType Codeword2Type, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(AchAccount))] [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))] object Item, out string SuggestedUserName, out int UserId, out string PromoUrl) {
            object[] results = this.Invoke("RegisterAccount", new object[] {
                        IntegrationID,
                        UserName,
                        Password,
                        Codeword1Type,
                        Codeword1,
                        Codeword2Type,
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
        
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, string Codeword1, CodewordType Codeword2Type, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item) {
            this.RegisterAccountAsync(IntegrationID, UserName, Password, Codeword1Type, Codeword1, Codeword2Type, Codeword2, PhysicalAddress, MailingAddress, MachineInfo, Email, AccountType, PromoCode, Item, null);
        }
        
        public void RegisterAccountAsync(System.Guid IntegrationID, string UserName, string Password, CodewordType Codeword1Type, string Codeword1, CodewordType Codeword2Type, string Codeword2, Address PhysicalAddress, Address MailingAddress, MachineInfo MachineInfo, string Email, AccountType AccountType, string PromoCode, object Item, object userState) {
            if ((this.RegisterAccountOperationCompleted == null)) {
                this.RegisterAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterAccountOperationCompleted);
            }
            this.InvokeAsync("RegisterAccount", new object[] {
                        IntegrationID,
                        UserName,
                        Password,
                        Codeword1Type,
                        Codeword1,
                        Codeword2Type,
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
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterAccountCompleted(this, new RegisterAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/VoidUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string VoidUnfundedIndicium([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, System.Guid StampsTxID) {
            object[] results = this.Invoke("VoidUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID});
            return ((string)(results[0]));
        }
        
        public void VoidUnfundedIndiciumAsync(object Item, System.Guid StampsTxID) {
            this.VoidUnfundedIndiciumAsync(Item, StampsTxID, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/FundUnfundedIndicium", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string FundUnfundedIndicium([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, System.Guid StampsTxID) {
            object[] results = this.Invoke("FundUnfundedIndicium", new object[] {
                        Item,
                        StampsTxID});
            return ((string)(results[0]));
        }
        
        public void FundUnfundedIndiciumAsync(object Item, System.Guid StampsTxID) {
            this.FundUnfundedIndiciumAsync(Item, StampsTxID, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/AuthenticateUser", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string AuthenticateUser(Credentials Credentials, [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")] out System.DateTime LastLoginTime, out bool ClearCredential, out string LoginBannerText, out bool PasswordExpired) {
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        Credentials});
            LastLoginTime = ((System.DateTime)(results[1]));
            ClearCredential = ((bool)(results[2]));
            LoginBannerText = ((string)(results[3]));
            PasswordExpired = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        public void AuthenticateUserAsync(Credentials Credentials) {
            this.AuthenticateUserAsync(Credentials, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetAccountInfo", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetAccountInfo([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, out AccountInfo AccountInfo, out Address Address, out string CustomerEmail) {
            object[] results = this.Invoke("GetAccountInfo", new object[] {
                        Item});
            AccountInfo = ((AccountInfo)(results[1]));
            Address = ((Address)(results[2]));
            CustomerEmail = ((string)(results[3]));
            return ((string)(results[0]));
        }
        
        public void GetAccountInfoAsync(object Item) {
            this.GetAccountInfoAsync(Item, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/GetPurchaseStatus", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetPurchaseStatus([System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] object Item, int TransactionID, out PurchaseStatus PurchaseStatus, out PostageBalance PostageBalance, out string RejectionReason, out bool MIRequired) {
            object[] results = this.Invoke("GetPurchaseStatus", new object[] {
                        Item,
                        TransactionID});
            PurchaseStatus = ((PurchaseStatus)(results[1]));
            PostageBalance = ((PostageBalance)(results[2]));
            RejectionReason = ((string)(results[3]));
            MIRequired = ((bool)(results[4]));
            return ((string)(results[0]));
        }
        
        public void GetPurchaseStatusAsync(object Item, int TransactionID) {
            this.GetPurchaseStatusAsync(Item, TransactionID, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2014/05/swsim/swsimv36/TrackShipment", RequestNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", ResponseNamespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string TrackShipment([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))] [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))] object Item1, out TrackingEvent[] TrackingEvents) {
            object[] results = this.Invoke("TrackShipment", new object[] {
                        Item,
                        Item1});
            TrackingEvents = ((TrackingEvent[])(results[1]));
            return ((string)(results[0]));
        }
        
        public void TrackShipmentAsync(object Item, object Item1) {
            this.TrackShipmentAsync(Item, Item1, null);
        }
        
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

        public SwsimV36(ApiLogEntry logEntry) : this() {
            this.logEntry = logEntry;
        }

        public bool OnlyLogOnMagicKeys {
            set { onlyLogOnMagicKeys = value; }
            get { return onlyLogOnMagicKeys; }
        }

        public RawSoap RawSoap => rawSoap;

        public ApiLogEntry ApiLogEntry => logEntry;

        protected override System.Xml.XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetRawSoapRequest(message);
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            if (logEntry != null && rawSoap.RawSoapRequest != null)
            {
                if ((ApplicationCore.MagicKeys.AreDown() || !OnlyLogOnMagicKeys))
                {
                    logEntry.LogRequest(rawSoap.RawSoapRequest);
                }
            }

            var webResponse = base.GetWebResponse(request);

            if (!IsSoap(webResponse.ContentType))
            {
                RaiseInvalidSoapException(webResponse);
            }

            return webResponse;
        }

        protected override System.Xml.XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            rawSoap.SetRawSoapResponse(message);
            if (logEntry != null && rawSoap.RawSoapResponse != null)
            {
                if ((ApplicationCore.MagicKeys.AreDown() || !OnlyLogOnMagicKeys))
                {
                    logEntry.LogResponse(rawSoap.RawSoapResponse);
                }
            }

            return base.GetReaderForMessage(message, bufferSize);
        }

        private bool IsSoap(string contentType)
        {
            return
                contentType.StartsWith("text/xml", StringComparison.InvariantCultureIgnoreCase) ||
                contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase);
        }

        private void RaiseInvalidSoapException(WebResponse response)
        {
            using (var responseStream = response.GetResponseStream())
            {
                using (var reader = new System.IO.StreamReader(responseStream))
                {
                    string result = reader.ReadToEnd();

                    var statusCode = HttpStatusCode.OK;
                    var description = "";

                    var httpResponse = response as HttpWebResponse;
                    if (httpResponse != null)
                    {
                        statusCode = httpResponse.StatusCode;
                        description = httpResponse.StatusDescription;
                    }

                    throw new InvalidSoapResponseException(statusCode, description, result);
                }
            }
        }
    }
}
#pragma warning restore 1591
