namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AddImageCompletedEventHandler(object sender, AddImageCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AddCarrierCompletedEventHandler(object sender, AddCarrierCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AddUserPaymentMethodCompletedEventHandler(object sender, AddUserPaymentMethodCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AuthenticateBridgeAuthenticatorCompletedEventHandler(object sender, AuthenticateBridgeAuthenticatorCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AuthenticateUserCompletedEventHandler(object sender, AuthenticateUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AuthenticateWithTransferAuthenticatorCompletedEventHandler(object sender, AuthenticateWithTransferAuthenticatorCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CancelAccountCompletedEventHandler(object sender, CancelAccountCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CancelCarrierPickupCompletedEventHandler(object sender, CancelCarrierPickupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CancelIndiciumCompletedEventHandler(object sender, CancelIndiciumCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ChangeDefaultPaymentMethodCompletedEventHandler(object sender, ChangeDefaultPaymentMethodCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ChangePasswordCompletedEventHandler(object sender, ChangePasswordCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ChangePlanCompletedEventHandler(object sender, ChangePlanCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CheckCarrierPickupAvailabilityCompletedEventHandler(object sender, CheckCarrierPickupAvailabilityCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CleanseAddressCompletedEventHandler(object sender, CleanseAddressCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateBrandingCompletedEventHandler(object sender, CreateBrandingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateIndiciumCompletedEventHandler(object sender, CreateIndiciumCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateEnvelopeIndiciumCompletedEventHandler(object sender, CreateEnvelopeIndiciumCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateNetStampsIndiciaCompletedEventHandler(object sender, CreateNetStampsIndiciaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateMailingLabelIndiciaCompletedEventHandler(object sender, CreateMailingLabelIndiciaCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateManifestCompletedEventHandler(object sender, CreateManifestCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateNotificationSettingCompletedEventHandler(object sender, CreateNotificationSettingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreateShipmentNotificationCompletedEventHandler(object sender, CreateShipmentNotificationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DeleteBrandingCompletedEventHandler(object sender, DeleteBrandingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DeleteCarrierCompletedEventHandler(object sender, DeleteCarrierCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DeleteImageCompletedEventHandler(object sender, DeleteImageCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DeleteNotificationSettingCompletedEventHandler(object sender, DeleteNotificationSettingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DeleteUserPaymentMethodCompletedEventHandler(object sender, DeleteUserPaymentMethodCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void EnumCodeWordTypesCompletedEventHandler(object sender, EnumCodeWordTypesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void EnumCostCodesCompletedEventHandler(object sender, EnumCostCodesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void EnumNetStampsLayoutsCompletedEventHandler(object sender, EnumNetStampsLayoutsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void FinishAccountVerificationCompletedEventHandler(object sender, FinishAccountVerificationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void FinishPasswordResetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAccountInfoCompletedEventHandler(object sender, GetAccountInfoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetBalanceHistoryCompletedEventHandler(object sender, GetBalanceHistoryCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetBalanceHistoryByTokenCompletedEventHandler(object sender, GetBalanceHistoryByTokenCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetBrandingCompletedEventHandler(object sender, GetBrandingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCarrierPickupListCompletedEventHandler(object sender, GetCarrierPickupListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetChangePlanStatusCompletedEventHandler(object sender, GetChangePlanStatusCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCodewordQuestionsCompletedEventHandler(object sender, GetCodewordQuestionsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetImageListCompletedEventHandler(object sender, GetImageListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetNetStampsImagesCompletedEventHandler(object sender, GetNetStampsImagesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetNotificationSettingsCompletedEventHandler(object sender, GetNotificationSettingsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRatesCompletedEventHandler(object sender, GetRatesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetShipmentListCompletedEventHandler(object sender, GetShipmentListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetShipmentListByTokenCompletedEventHandler(object sender, GetShipmentListByTokenCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetSupportedCountriesCompletedEventHandler(object sender, GetSupportedCountriesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetURLCompletedEventHandler(object sender, GetURLCompletedEventArgs e);

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum AccountVerificationOption {
        
        /// <remarks/>
        SMS,
        
        /// <remarks/>
        Voice,
        
        /// <remarks/>
        Email,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum AchAccountType {
        
        /// <remarks/>
        Checking,
        
        /// <remarks/>
        Savings,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum AddOnTypeV20 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-INS")]
        USAINS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COD")]
        USACOD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NSPKG")]
        USANSPKG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DC")]
        USADC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SC")]
        USASC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COM")]
        USACOM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CM")]
        USACM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RR")]
        USARR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRM")]
        USARRM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-REG")]
        USAREG,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RD")]
        USARD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SH")]
        USASH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INS")]
        SCAINS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INSRM")]
        SCAINSRM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-HP")]
        SCAHP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SR")]
        USASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NDW")]
        USANDW,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ESH")]
        USAESH,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NND")]
        USANND,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRE")]
        USARRE,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LANS")]
        USALANS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LAWS")]
        USALAWS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HM")]
        USAHM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CR")]
        USACR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-1030")]
        USA1030,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASR")]
        USAASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASRD")]
        USAASRD,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-PR")]
        USAPR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HFPU")]
        USAHFPU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-POU")]
        SCAPOU,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SAT")]
        CARASAT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-RES")]
        CARARES,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-NSP")]
        CARANSP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ISR")]
        CARAISR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DSR")]
        CARADSR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ASR")]
        CARAASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DDP")]
        USADDP,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-POUR")]
        USAPOUR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PG-A-INS")]
        PGAINS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DC")]
        CARADC,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SR")]
        CARASR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-INS")]
        CARAINS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-IL")]
        CARAIL,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-POUR")]
        CARAPOUR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DDP")]
        CARADDP,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum AddOnTypeV21 {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-INS")]
        USAINS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COD")]
        USACOD,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DC")]
        USADC,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SC")]
        USASC,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COM")]
        USACOM,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CM")]
        USACM,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RR")]
        USARR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRM")]
        USARRM,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-REG")]
        USAREG,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RD")]
        USARD,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SH")]
        USASH,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INS")]
        SCAINS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INSRM")]
        SCAINSRM,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-HP")]
        SCAHP,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SR")]
        USASR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NDW")]
        USANDW,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ESH")]
        USAESH,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NND")]
        USANND,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRE")]
        USARRE,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LANS")]
        USALANS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LAWS")]
        USALAWS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HM")]
        USAHM,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CR")]
        USACR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-1030")]
        USA1030,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASR")]
        USAASR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASRD")]
        USAASRD,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-PR")]
        USAPR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HFPU")]
        USAHFPU,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-POU")]
        SCAPOU,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SAT")]
        CARASAT,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-RES")]
        CARARES,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-NSP")]
        CARANSP,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ISR")]
        CARAISR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DSR")]
        CARADSR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ASR")]
        CARAASR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DDP")]
        USADDP,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-POUR")]
        USAPOUR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PG-A-INS")]
        PGAINS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DC")]
        CARADC,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SR")]
        CARASR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-INS")]
        CARAINS,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-IL")]
        CARAIL,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-POUR")]
        CARAPOUR,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DDP")]
        CARADDP,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NSPKG")]
        USANSPKG,

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum AddressVerificationLevel {
        
        /// <remarks/>
        Partial,
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        None,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum AdjustmentStatus {
        
        /// <remarks/>
        NoAdjustment,
        
        /// <remarks/>
        Processed,
        
        /// <remarks/>
        Refunded,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum BillingMethod {
        
        /// <remarks/>
        ACH,
        
        /// <remarks/>
        CreditCard,
        
        /// <remarks/>
        OMAS,
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        EnterprisePaymentAccount,
        
        /// <remarks/>
        PPL,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum Carrier {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        USPS,
        
        /// <remarks/>
        FedEx,
        
        /// <remarks/>
        DHLExpress,
        
        /// <remarks/>
        UPS,
        
        /// <remarks/>
        CanadaPost,
        
        /// <remarks/>
        DhlECommerce,
        
        /// <remarks/>
        Zorbit,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum CarrierPickupLocationV1 {
        
        /// <remarks/>
        FrontDoor,
        
        /// <remarks/>
        BackDoor,
        
        /// <remarks/>
        SideDoor,
        
        /// <remarks/>
        KnockOnDoorOrRingBell,
        
        /// <remarks/>
        MailRoom,
        
        /// <remarks/>
        Office,
        
        /// <remarks/>
        Reception,
        
        /// <remarks/>
        InOrAtMailbox,
        
        /// <remarks/>
        Other,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum CarrierPickupType {
        
        /// <remarks/>
        Default,
        
        /// <remarks/>
        AutoPickup,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum ChannelType {
        
        /// <remarks/>
        Email,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum CodewordType {
        
        /// <remarks/>
        Undefined,
        
        /// <remarks/>
        MothersMaidenName,
        
        /// <remarks/>
        PetsName,
        
        /// <remarks/>
        BirthCity,
        
        /// <remarks/>
        HighSchoolMascot,
        
        /// <remarks/>
        FathersBirthplace,
        
        /// <remarks/>
        StreetName,
        
        /// <remarks/>
        FirstSchoolsName,
        
        /// <remarks/>
        FirstCarsMakeModel,
        
        /// <remarks/>
        Last4SocialSecurityNumber,
        
        /// <remarks/>
        Last4DriversLicense,
        
        /// <remarks/>
        BestFriendsName,
        
        /// <remarks/>
        FavoriteTeacher,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum ContentBlockType {
        
        /// <remarks/>
        Alert,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum ContentTypeV2 {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Commercial Sample")]
        CommercialSample,

        /// <remarks/>
        Gift,

        /// <remarks/>
        Document,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Returned Goods")]
        ReturnedGoods,

        /// <remarks/>
        Other,

        /// <remarks/>
        Merchandise,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Humanitarian Donation")]
        HumanitarianDonation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dangerous Goods")]
        DangerousGoods,

    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum CreateIndiciumModeV1 {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Sample,
        
        /// <remarks/>
        NoPostage,
        
        /// <remarks/>
        Preview,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum CreditCardType {
        
        /// <remarks/>
        Visa,
        
        /// <remarks/>
        MasterCard,
        
        /// <remarks/>
        AmericanExpress,
        
        /// <remarks/>
        Discover,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum DefaultPaymentMethodTypeOptions {
        
        /// <remarks/>
        AllDefaultPaymentMethods,
        
        /// <remarks/>
        DefaultServiceFeePaymentMethod,
        
        /// <remarks/>
        DefaultPostalPurchasePaymentMethod,
        
        /// <remarks/>
        DefaultStorePaymentMethod,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum DisputeStatus {
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        Approved,
        
        /// <remarks/>
        Rejected,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum EltronPrinterDPIType {
        
        /// <remarks/>
        Default,
        
        /// <remarks/>
        High,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum EnclosedPackageType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Letters,
        
        /// <remarks/>
        Flats,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Irregular Parcels")]
        IrregularParcels,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Machinable Parcels")]
        MachinableParcels,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Non-Machinable Parcels")]
        NonMachinableParcels,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum EnclosedServiceType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        MarketingMail,
        
        /// <remarks/>
        Periodicals,
        
        /// <remarks/>
        NewsPeriodicals,
        
        /// <remarks/>
        BoundMedia,
        
        /// <remarks/>
        ParcelSelect,
        
        /// <remarks/>
        OtherPackageService,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    public enum EntryFacilityV1 {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        DDU,
        
        /// <remarks/>
        ADC,
        
        /// <remarks/>
        ASF,
        
        /// <remarks/>
        NDC,
        
        /// <remarks/>
        SCF,
        
        /// <remarks/>
        Other,
    }

    /// <remarks/>
    public interface IExtendedSwsimV152 : ISwsimV152, System.IDisposable {

        int Timeout { get; set; }

        void CancelAsync(object userState);

        void CleanseAddressAsync(object Item, Address Address, string FromZIPCode, object userState);

        event CleanseAddressCompletedEventHandler CleanseAddressCompleted;
    }
}
