using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SwsimV152Soap", Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Capabilities))]
    public partial class SwsimV152 : System.Web.Services.Protocols.SoapHttpClientProtocol, IExtendedSwsimV152, ISwsimV152, System.IDisposable {

        private System.Threading.SendOrPostCallback GetRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateEnvelopeIndiciumOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateMailingLabelIndiciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNetStampsIndiciaOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeDefaultPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCarrierPickupAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CleanseAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateBrandingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateManifestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateNotificationSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateShipmentNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBrandingOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCarrierOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteNotificationSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserPaymentMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumCodeWordTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumCostCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnumNetStampsLayoutsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishPasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalanceHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBalanceHistoryByTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBrandingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCarrierPickupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangePlanStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodewordQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNetStampsImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotificationSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShipmentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShipmentListByTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedCountriesOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback ResubmitPurchaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleCarrierPickupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAutoBuyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCodeWordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartPasswordResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrackShipmentOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        private ApiLogEntry logEntry;

        private bool onlyLogOnMagicKeys;

        private RawSoap rawSoap = new RawSoap();

        /// <remarks/>
        public SwsimV152() {
            this.Url = global::RenvaTia.Properties.Settings.Default.RenvaTia_ThirdPartyApi_Shipping_Carriers_Postal_Usps_WebServices_SwsimV152;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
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
        
        /// <remarks/>
        public event GetRatesCompletedEventHandler GetRatesCompleted;
        
        /// <remarks/>
        public event CreateIndiciumCompletedEventHandler CreateIndiciumCompleted;
        
        /// <remarks/>
        public event CreateEnvelopeIndiciumCompletedEventHandler CreateEnvelopeIndiciumCompleted;
        
        /// <remarks/>
        public event CreateMailingLabelIndiciaCompletedEventHandler CreateMailingLabelIndiciaCompleted;
        
        /// <remarks/>
        public event CreateNetStampsIndiciaCompletedEventHandler CreateNetStampsIndiciaCompleted;
        
        /// <remarks/>
        public event RegisterAccountCompletedEventHandler RegisterAccountCompleted;
        
        /// <remarks/>
        public event AddUserPaymentMethodCompletedEventHandler AddUserPaymentMethodCompleted;
        
        /// <remarks/>
        public event GetAccountInfoCompletedEventHandler GetAccountInfoCompleted;
        
        /// <remarks/>
        public event StartAccountVerificationCompletedEventHandler StartAccountVerificationCompleted;
        
        /// <remarks/>
        public event FinishAccountVerificationCompletedEventHandler FinishAccountVerificationCompleted;
        
        /// <remarks/>
        public event GetURLCompletedEventHandler GetURLCompleted;
        
        /// <remarks/>
        public event AddCarrierCompletedEventHandler AddCarrierCompleted;
        
        /// <remarks/>
        public event AddImageCompletedEventHandler AddImageCompleted;
        
        /// <remarks/>
        public event AuthenticateBridgeAuthenticatorCompletedEventHandler AuthenticateBridgeAuthenticatorCompleted;
        
        /// <remarks/>
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted;
        
        /// <remarks/>
        public event AuthenticateWithTransferAuthenticatorCompletedEventHandler AuthenticateWithTransferAuthenticatorCompleted;
        
        /// <remarks/>
        public event CancelAccountCompletedEventHandler CancelAccountCompleted;
        
        /// <remarks/>
        public event CancelCarrierPickupCompletedEventHandler CancelCarrierPickupCompleted;
        
        /// <remarks/>
        public event CancelIndiciumCompletedEventHandler CancelIndiciumCompleted;
        
        /// <remarks/>
        public event ChangeDefaultPaymentMethodCompletedEventHandler ChangeDefaultPaymentMethodCompleted;
        
        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        /// <remarks/>
        public event ChangePlanCompletedEventHandler ChangePlanCompleted;
        
        /// <remarks/>
        public event CheckCarrierPickupAvailabilityCompletedEventHandler CheckCarrierPickupAvailabilityCompleted;
        
        /// <remarks/>
        public event CleanseAddressCompletedEventHandler CleanseAddressCompleted;
        
        /// <remarks/>
        public event CreateBrandingCompletedEventHandler CreateBrandingCompleted;
        
        /// <remarks/>
        public event CreateManifestCompletedEventHandler CreateManifestCompleted;
        
        /// <remarks/>
        public event CreateNotificationSettingCompletedEventHandler CreateNotificationSettingCompleted;
        
        /// <remarks/>
        public event CreateShipmentNotificationCompletedEventHandler CreateShipmentNotificationCompleted;
        
        /// <remarks/>
        public event DeleteBrandingCompletedEventHandler DeleteBrandingCompleted;
        
        /// <remarks/>
        public event DeleteCarrierCompletedEventHandler DeleteCarrierCompleted;
        
        /// <remarks/>
        public event DeleteImageCompletedEventHandler DeleteImageCompleted;
        
        /// <remarks/>
        public event DeleteNotificationSettingCompletedEventHandler DeleteNotificationSettingCompleted;
        
        /// <remarks/>
        public event DeleteUserPaymentMethodCompletedEventHandler DeleteUserPaymentMethodCompleted;
        
        /// <remarks/>
        public event EnumCodeWordTypesCompletedEventHandler EnumCodeWordTypesCompleted;
        
        /// <remarks/>
        public event EnumCostCodesCompletedEventHandler EnumCostCodesCompleted;
        
        /// <remarks/>
        public event EnumNetStampsLayoutsCompletedEventHandler EnumNetStampsLayoutsCompleted;
        
        /// <remarks/>
        public event FinishPasswordResetCompletedEventHandler FinishPasswordResetCompleted;
        
        /// <remarks/>
        public event GetBalanceHistoryCompletedEventHandler GetBalanceHistoryCompleted;
        
        /// <remarks/>
        public event GetBalanceHistoryByTokenCompletedEventHandler GetBalanceHistoryByTokenCompleted;
        
        /// <remarks/>
        public event GetBrandingCompletedEventHandler GetBrandingCompleted;
        
        /// <remarks/>
        public event GetCarrierPickupListCompletedEventHandler GetCarrierPickupListCompleted;
        
        /// <remarks/>
        public event GetChangePlanStatusCompletedEventHandler GetChangePlanStatusCompleted;
        
        /// <remarks/>
        public event GetCodewordQuestionsCompletedEventHandler GetCodewordQuestionsCompleted;
        
        /// <remarks/>
        public event GetImageListCompletedEventHandler GetImageListCompleted;
        
        /// <remarks/>
        public event GetNetStampsImagesCompletedEventHandler GetNetStampsImagesCompleted;
        
        /// <remarks/>
        public event GetNotificationSettingsCompletedEventHandler GetNotificationSettingsCompleted;
        
        /// <remarks/>
        public event GetShipmentListCompletedEventHandler GetShipmentListCompleted;
        
        /// <remarks/>
        public event GetShipmentListByTokenCompletedEventHandler GetShipmentListByTokenCompleted;
        
        /// <remarks/>
        public event GetSupportedCountriesCompletedEventHandler GetSupportedCountriesCompleted;
        
        /// <remarks/>
        public event ListPaymentMethodsCompletedEventHandler ListPaymentMethodsCompleted;
        
        /// <remarks/>
        public event ModifyBrandingCompletedEventHandler ModifyBrandingCompleted;
        
        /// <remarks/>
        public event ModifyCarrierPickupCompletedEventHandler ModifyCarrierPickupCompleted;
        
        /// <remarks/>
        public event ModifyNotificationSettingCompletedEventHandler ModifyNotificationSettingCompleted;
        
        /// <remarks/>
        public event PlaceOrderCompletedEventHandler PlaceOrderCompleted;
        
        /// <remarks/>
        public event PriceOrderCompletedEventHandler PriceOrderCompleted;
        
        /// <remarks/>
        public event PurchasePostageCompletedEventHandler PurchasePostageCompleted;
        
        /// <remarks/>
        public event RecoverUsernameCompletedEventHandler RecoverUsernameCompleted;
        
        /// <remarks/>
        public event RegisterShippingProviderAccountCompletedEventHandler RegisterShippingProviderAccountCompleted;
        
        /// <remarks/>
        public event ReprintIndiciumCompletedEventHandler ReprintIndiciumCompleted;
        
        /// <remarks/>
        public event ResubmitPurchaseCompletedEventHandler ResubmitPurchaseCompleted;
        
        /// <remarks/>
        public event ScheduleCarrierPickupCompletedEventHandler ScheduleCarrierPickupCompleted;
        
        /// <remarks/>
        public event SetAutoBuyCompletedEventHandler SetAutoBuyCompleted;
        
        /// <remarks/>
        public event SetCodeWordsCompletedEventHandler SetCodeWordsCompleted;
        
        /// <remarks/>
        public event StartPasswordResetCompletedEventHandler StartPasswordResetCompleted;
        
        /// <remarks/>
        public event TrackShipmentCompletedEventHandler TrackShipmentCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/GetRates", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string GetRates([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, RateV50 Rate, [System.ComponentModel.DefaultValueAttribute(Carrier.All)] Carrier Carrier, [System.Xml.Serialization.XmlArrayItemAttribute("Rate")] out RateV50[] Rates) {
            object[] results = this.Invoke("GetRates", new object[] {
                        Item,
                        Rate,
                        Carrier});
            Rates = ((RateV50[])(results[1]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetRatesAsync(object Item, RateV50 Rate, Carrier Carrier) {
            this.GetRatesAsync(Item, Rate, Carrier, null);
        }

        /// <remarks/>
        public void GetRatesAsync(object Item, RateV50 Rate, Carrier Carrier, object userState) {
            if ((this.GetRatesOperationCompleted == null)) {
                this.GetRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRatesOperationCompleted);
            }
            this.InvokeAsync("GetRates", new object[] {
                        Item,
                        Rate,
                        Carrier}, this.GetRatesOperationCompleted, userState);
        }

        private void OnGetRatesOperationCompleted(object arg) {
            if ((this.GetRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRatesCompleted(this, new GetRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152/CreateIndicium", RequestNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", ResponseNamespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Authenticator")]
        public string CreateIndicium([System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))] [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))] object Item, ref string IntegratorTxID, [System.ComponentModel.DefaultValueAttribute("")] ref string TrackingNumber, ref RateV50 Rate, Address ReturnTo, string CustomerID, CustomsV8 Customs, bool SampleOnly, [System.ComponentModel.DefaultValueAttribute(PostageMode.Normal)] PostageMode PostageMode, [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)] ImageType ImageType, [System.ComponentModel.DefaultValueAttribute(EltronPrinterDPIType.Default)] EltronPrinterDPIType EltronPrinterDPIType, [System.ComponentModel.DefaultValueAttribute("")] string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> horizontalOffset, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool horizontalOffsetSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> verticalOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool verticalOffsetSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> printDensity, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool printDensitySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printMemo, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool printMemoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> printInstructions, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool printInstructionsSpecified, bool requestPostageHash, [System.ComponentModel.DefaultValueAttribute(NonDeliveryOption.Undefined)] NonDeliveryOption nonDeliveryOption, Address RedirectTo, [System.ComponentModel.DefaultValueAttribute("")] string OutboundTransactionID, [System.ComponentModel.DefaultValueAttribute("")] string OriginalPostageHash, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ReturnImageData, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool ReturnImageDataSpecified, string InternalTransactionNumber, [System.ComponentModel.DefaultValueAttribute(PaperSizeV1.Default)] PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> ReturnLabelExpirationDays, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool ReturnLabelExpirationDaysSpecified, [System.ComponentModel.DefaultValueAttribute(ImageDpi.ImageDpiDefault)] ImageDpi ImageDpi, string RateToken, string OrderId, bool BypassCleanseAddress, int ImageId, ref string Reference1, ref string Reference2, ref string Reference3, ref string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, [System.ComponentModel.DefaultValueAttribute(EnclosedServiceType.Unknown)] EnclosedServiceType EnclosedServiceType, [System.ComponentModel.DefaultValueAttribute(EnclosedPackageType.Unknown)] EnclosedPackageType EnclosedPackageType, OrderDetails OrderDetails, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> BrandingId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool BrandingIdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.Guid> NotificationSettingId, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool NotificationSettingIdSpecified, string GroupCode, string Description, [System.ComponentModel.DefaultValueAttribute("")] out string EncodedTrackingNumber, [System.ComponentModel.DefaultValueAttribute("")] out string BannerText, [System.ComponentModel.DefaultValueAttribute("")] out string TrailingSuperScript, out string ReturnTrackingNumber, out System.Guid StampsTxID, out string URL, out PostageBalance PostageBalance, out string Mac, out string PostageHash, out byte[][] ImageData, out HoldForPickUpFacility HoldForPickUpFacility, out string FormURL, out string labelCategory, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] IndiciumData, out string LabelID) {
            object[] results = this.Invoke("CreateIndicium", new object[] {
                        Item,
                        IntegratorTxID,
                        TrackingNumber,
                        Rate,
                        ReturnTo,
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
                        EnclosedPackageType,
                        OrderDetails,
                        BrandingId,
                        BrandingIdSpecified,
                        NotificationSettingId,
                        NotificationSettingIdSpecified,
                        GroupCode,
                        Description});
            IntegratorTxID = ((string)(results[1]));
            TrackingNumber = ((string)(results[2]));
            Rate = ((RateV50)(results[3]));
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
            LabelID = ((string)(results[22]));
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void CreateIndiciumAsync(object Item, string IntegratorTxID, string TrackingNumber, RateV50 Rate, Address ReturnTo, string CustomerID, CustomsV8 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, bool horizontalOffsetSpecified, System.Nullable<int> verticalOffset, bool verticalOffsetSpecified, System.Nullable<int> printDensity, bool printDensitySpecified, System.Nullable<bool> printMemo, bool printMemoSpecified, System.Nullable<bool> printInstructions, bool printInstructionsSpecified, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OutboundTransactionID, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, bool ReturnImageDataSpecified, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, bool ReturnLabelExpirationDaysSpecified, ImageDpi ImageDpi, string RateToken, string OrderId, bool BypassCleanseAddress, int ImageId, string Reference1, string Reference2, string Reference3, string Reference4, bool ReturnIndiciumData, ExtendedPostageInfoV1 ExtendedPostageInfo, EnclosedServiceType EnclosedServiceType, EnclosedPackageType EnclosedPackageType, OrderDetails OrderDetails, System.Nullable<System.Guid> BrandingId, bool BrandingIdSpecified, System.Nullable<System.Guid> NotificationSettingId, bool NotificationSettingIdSpecified, string GroupCode, string Description) {
            this.CreateIndiciumAsync(Item, IntegratorTxID, TrackingNumber, Rate, ReturnTo, CustomerID, Customs, SampleOnly, PostageMode, ImageType, EltronPrinterDPIType, memo, cost_code_id, deliveryNotification, ShipmentNotification, rotationDegrees, horizontalOffset, horizontalOffsetSpecified, verticalOffset, verticalOffsetSpecified, printDensity, printDensitySpecified, printMemo, printMemoSpecified, printInstructions, printInstructionsSpecified, requestPostageHash, nonDeliveryOption, RedirectTo, OutboundTransactionID, OriginalPostageHash, ReturnImageData, ReturnImageDataSpecified, InternalTransactionNumber, PaperSize, EmailLabelTo, PayOnPrint, ReturnLabelExpirationDays, ReturnLabelExpirationDaysSpecified, ImageDpi, RateToken, OrderId, BypassCleanseAddress, ImageId, Reference1, Reference2, Reference3, Reference4, ReturnIndiciumData, ExtendedPostageInfo, EnclosedServiceType, EnclosedPackageType, OrderDetails, BrandingId, BrandingIdSpecified, NotificationSettingId, NotificationSettingIdSpecified, GroupCode, Description, null);
        }

        public AccountInfoResult GetAccountInfo(Credentials credentials)
        {
            GetAccountInfo(credentials as object, out AccountInfoV76 xmlResult, out Address pitneyAddress, out string custRef1,
                out string custRef2, out string hyrdoLocation, out DateAdvance dateAdvance, out string brokerEmail, out string brokerPhoneNumber,
                out string brokerName);

            return new AccountInfoResult(xmlResult, pitneyAddress, custRef1, brokerName, brokerEmail);
        }

        public RateV50[] GetRates(Credentials account, RateV50 rate, Carrier carrier)
        {
            GetRates(account, rate, carrier, out RateV50[] rates);

            return rates;
        }

        public void StartAccountVerificationForStampsByoa(Credentials credentials, string PhoneNumber, string Extension, string Email, AccountVerificationOption AccountVerificationOption) =>
            StartAccountVerification(credentials, PhoneNumber, Extension, Email, AccountVerificationOption);

        public void FinishAccountVerificationForStampsByoa(Credentials credentials, string value) =>
            FinishAccountVerification(credentials, value);

        public CreateIndiciumResult CreateEnvelopeIndicium(CreateEnvelopeIndiciumParameters parameters)
        {
            string integratorTxID = parameters.IntegratorTxID;
            var rate = parameters.Rate;
            string reference1 = string.Empty;
            string reference2 = string.Empty;
            string reference3 = string.Empty;
            string reference4 = string.Empty;

            string xmlResult = CreateEnvelopeIndicium(parameters.Item, ref integratorTxID, ref rate, parameters.From, null, false, null, false, parameters.CustomerID,
                parameters.Mode, parameters.ImageType, parameters.CostCodeId, parameters.HideFIM, parameters.RateToken, parameters.OrderId, "",
                false, 0, 0, ref reference1, ref reference2, ref reference3, ref reference4, false, null, false,
                ImageDpi.ImageDpiDefault, out string trackingNumber, out Guid stampsTxID, out string url, out PostageBalance balance, out string mac,
                out string postageHash, out byte[] indiciumData, out byte[][] imageData);

            return new CreateIndiciumResult
            {
                TrackingNumber = trackingNumber,
                IntegratorTxID = integratorTxID,
                Rate = rate,
                Result = xmlResult,
                StampsTxID = stampsTxID,
                URL = url,
                PostageBalance = balance,
                Mac = mac,
                PostageHash = postageHash
            };
        }

        public CreateIndiciumResult CreateIndicium(CreateIndiciumParameters parameters)
        {
            string integratorTxID = parameters.IntegratorTxID;
            string trackingNumber = parameters.TrackingNumber;
            var rate = parameters.Rate;
            string reference1 = string.Empty;
            string reference2 = string.Empty;
            string reference3 = string.Empty;
            string reference4 = string.Empty;

            string xmlResult = CreateIndicium(parameters.Item, ref integratorTxID, ref trackingNumber, ref rate, parameters.From, parameters.CustomerID,
                parameters.Customs, parameters.SampleOnly, parameters.PostageMode, parameters.ImageType,
                parameters.EltronPrinterDPIType, parameters.Memo, parameters.CostCodeId, parameters.DeliveryNotification, parameters.ShipmentNotification,
                parameters.RotationDegrees, parameters.HorizontalOffset, parameters.HorizontalOffsetSpecified, parameters.VerticalOffset, parameters.VerticalOffsetSpecified,
                parameters.PrintDensity, parameters.PrintDensitySpecified, parameters.PrintMemo, parameters.PrintMemoSpecified, parameters.PrintInstructions,
                parameters.PrintInstructionsSpecified, parameters.RequestPostageHash, parameters.NonDeliveryOption, parameters.RedirectTo, parameters.OutboundTransactionID,
                parameters.OriginalPostageHash, parameters.ReturnImageData, parameters.ReturnImageDataSpecified, parameters.InternalTransactionNumber, parameters.PaperSize,
                parameters.EmailLabelTo, parameters.PayOnPrint, parameters.ReturnLabelExpirationDays, parameters.ReturnLabelExpirationDaysSpecified, parameters.ImageDpi,
                parameters.RateToken, parameters.OrderId, false, 0, ref reference1, ref reference2,
                ref reference3, ref reference4, false, null, EnclosedServiceType.Unknown,
                EnclosedPackageType.Unknown, null, null, false, null,
                false, null, null,
                out string encodedTrackingNumber, out string bannerText, out string trailingSuperScript, out string returnTrackingNumber, out Guid stampsTxID, out string url, out PostageBalance balance,
                out string mac, out string postageHash, out byte[][] imageData, out HoldForPickUpFacility holdForPickupFacility, out string formURL, 
                out string labelCategory, out byte[] indiciumData, out string labelId);

            var createIndiciumResult = new CreateIndiciumResult
            {
                TrackingNumber = trackingNumber,
                IntegratorTxID = integratorTxID,
                Rate = rate,
                Result = xmlResult,
                StampsTxID = stampsTxID,
                URL = url,
                PostageBalance = balance,
                Mac = mac,
                PostageHash = postageHash,
                ImageData = imageData
            };
            return createIndiciumResult;
        }
    }
}
