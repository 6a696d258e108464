namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36 {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class Credentials {

        private System.Guid integrationIDField;

        private string usernameField;

        private string passwordField;

        public System.Guid IntegrationID {
            get {
                return this.integrationIDField;
            }
            set {
                this.integrationIDField = value;
            }
        }

        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }

        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class TrackingEvent {

        private System.DateTime timestampField;

        private string eventField;

        private TrackingEventType trackingEventTypeField;

        private string cityField;

        private string stateField;

        private string zipField;

        private string countryField;

        private string signedByField;

        private bool authorizedAgentField;

        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        public string Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }

        public TrackingEventType TrackingEventType {
            get {
                return this.trackingEventTypeField;
            }
            set {
                this.trackingEventTypeField = value;
            }
        }

        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }

        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        public string SignedBy {
            get {
                return this.signedByField;
            }
            set {
                this.signedByField = value;
            }
        }

        public bool AuthorizedAgent {
            get {
                return this.authorizedAgentField;
            }
            set {
                this.authorizedAgentField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class Capabilities {

        private bool canPrintShippingField;

        private bool canUseCostCodesField;

        private bool canUseHiddenPostageField;

        private bool canPurchaseSDCInsuranceField;

        private bool canPrintMemoOnShippingLabelField;

        private bool canPrintInternationalField;

        private bool canPurchasePostageField;

        private bool canEditCostCodesField;

        private bool mustUseCostCodesField;

        private bool canViewOnlineReportsField;

        private decimal perPrintLimitField;

        public bool CanPrintShipping {
            get {
                return this.canPrintShippingField;
            }
            set {
                this.canPrintShippingField = value;
            }
        }

        public bool CanUseCostCodes {
            get {
                return this.canUseCostCodesField;
            }
            set {
                this.canUseCostCodesField = value;
            }
        }

        public bool CanUseHiddenPostage {
            get {
                return this.canUseHiddenPostageField;
            }
            set {
                this.canUseHiddenPostageField = value;
            }
        }

        public bool CanPurchaseSDCInsurance {
            get {
                return this.canPurchaseSDCInsuranceField;
            }
            set {
                this.canPurchaseSDCInsuranceField = value;
            }
        }

        public bool CanPrintMemoOnShippingLabel {
            get {
                return this.canPrintMemoOnShippingLabelField;
            }
            set {
                this.canPrintMemoOnShippingLabelField = value;
            }
        }

        public bool CanPrintInternational {
            get {
                return this.canPrintInternationalField;
            }
            set {
                this.canPrintInternationalField = value;
            }
        }

        public bool CanPurchasePostage {
            get {
                return this.canPurchasePostageField;
            }
            set {
                this.canPurchasePostageField = value;
            }
        }

        public bool CanEditCostCodes {
            get {
                return this.canEditCostCodesField;
            }
            set {
                this.canEditCostCodesField = value;
            }
        }

        public bool MustUseCostCodes {
            get {
                return this.mustUseCostCodesField;
            }
            set {
                this.mustUseCostCodesField = value;
            }
        }

        public bool CanViewOnlineReports {
            get {
                return this.canViewOnlineReportsField;
            }
            set {
                this.canViewOnlineReportsField = value;
            }
        }

        public decimal PerPrintLimit {
            get {
                return this.perPrintLimitField;
            }
            set {
                this.perPrintLimitField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class CapabilitiesV2 : Capabilities {

        private bool allowAllMailClassesField;

        public bool AllowAllMailClasses {
            get {
                return this.allowAllMailClassesField;
            }
            set {
                this.allowAllMailClassesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class CapabilitiesV3 : CapabilitiesV2 {

        private bool canPrintReturnShippingLabelField;

        private bool canManageUsersField;

        private bool canPrintNetStampsField;

        private bool canEmailNotificationsField;

        private bool canViewReportsField;

        private bool canCreateSCANFormField;

        private bool allowRestrictedSheetsField;

        private bool hideUnavailableFeaturesField;

        private bool webPostageField;

        private bool canViewInsuranceHistoryField;

        private bool canChangeServicePlanField;

        private bool hideEstimatedDeliveryTimeField;

        private bool canPurchaseFromStoreField;

        private bool canChangePhysicalAddressField;

        private bool canChangePaymentMethodField;

        private bool canChangeContactInfoField;

        private bool canViewAdvancedReportingField;

        public bool CanPrintReturnShippingLabel {
            get {
                return this.canPrintReturnShippingLabelField;
            }
            set {
                this.canPrintReturnShippingLabelField = value;
            }
        }

        public bool CanManageUsers {
            get {
                return this.canManageUsersField;
            }
            set {
                this.canManageUsersField = value;
            }
        }

        public bool CanPrintNetStamps {
            get {
                return this.canPrintNetStampsField;
            }
            set {
                this.canPrintNetStampsField = value;
            }
        }

        public bool CanEmailNotifications {
            get {
                return this.canEmailNotificationsField;
            }
            set {
                this.canEmailNotificationsField = value;
            }
        }

        public bool CanViewReports {
            get {
                return this.canViewReportsField;
            }
            set {
                this.canViewReportsField = value;
            }
        }

        public bool CanCreateSCANForm {
            get {
                return this.canCreateSCANFormField;
            }
            set {
                this.canCreateSCANFormField = value;
            }
        }

        public bool AllowRestrictedSheets {
            get {
                return this.allowRestrictedSheetsField;
            }
            set {
                this.allowRestrictedSheetsField = value;
            }
        }

        public bool HideUnavailableFeatures {
            get {
                return this.hideUnavailableFeaturesField;
            }
            set {
                this.hideUnavailableFeaturesField = value;
            }
        }

        public bool WebPostage {
            get {
                return this.webPostageField;
            }
            set {
                this.webPostageField = value;
            }
        }

        public bool CanViewInsuranceHistory {
            get {
                return this.canViewInsuranceHistoryField;
            }
            set {
                this.canViewInsuranceHistoryField = value;
            }
        }

        public bool CanChangeServicePlan {
            get {
                return this.canChangeServicePlanField;
            }
            set {
                this.canChangeServicePlanField = value;
            }
        }

        public bool HideEstimatedDeliveryTime {
            get {
                return this.hideEstimatedDeliveryTimeField;
            }
            set {
                this.hideEstimatedDeliveryTimeField = value;
            }
        }

        public bool CanPurchaseFromStore {
            get {
                return this.canPurchaseFromStoreField;
            }
            set {
                this.canPurchaseFromStoreField = value;
            }
        }

        public bool CanChangePhysicalAddress {
            get {
                return this.canChangePhysicalAddressField;
            }
            set {
                this.canChangePhysicalAddressField = value;
            }
        }

        public bool CanChangePaymentMethod {
            get {
                return this.canChangePaymentMethodField;
            }
            set {
                this.canChangePaymentMethodField = value;
            }
        }

        public bool CanChangeContactInfo {
            get {
                return this.canChangeContactInfoField;
            }
            set {
                this.canChangeContactInfoField = value;
            }
        }

        public bool CanViewAdvancedReporting {
            get {
                return this.canViewAdvancedReportingField;
            }
            set {
                this.canViewAdvancedReportingField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class CapabilitiesV4 : CapabilitiesV3 {

        private bool isIBIPEnabledField;

        public bool IsIBIPEnabled {
            get {
                return this.isIBIPEnabledField;
            }
            set {
                this.isIBIPEnabledField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class CapabilitiesV5 : CapabilitiesV4 {

        private bool canCreateCriticalMailField;

        public bool CanCreateCriticalMail {
            get {
                return this.canCreateCriticalMailField;
            }
            set {
                this.canCreateCriticalMailField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class CapabilitiesV6 : CapabilitiesV5 {

        private bool canUseInvoicingField;

        public bool CanUseInvoicing {
            get {
                return this.canUseInvoicingField;
            }
            set {
                this.canUseInvoicingField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class CapabilitiesV7 : CapabilitiesV6 {

        private bool canUseCertifiedMailField;

        private bool canPrintAllIndiciumValuesField;

        public bool CanUseCertifiedMail {
            get {
                return this.canUseCertifiedMailField;
            }
            set {
                this.canUseCertifiedMailField = value;
            }
        }

        public bool CanPrintAllIndiciumValues {
            get {
                return this.canPrintAllIndiciumValuesField;
            }
            set {
                this.canPrintAllIndiciumValuesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class AccountInfo {

        private int customerIDField;

        private int meterNumberField;

        private int userIDField;

        private PostageBalance postageBalanceField;

        private decimal maxPostageBalanceField;

        private string lPOCityField;

        private string lPOStateField;

        private string lPOZipField;

        private long accountIdField;

        private int corpIDField;

        private string storeIDField;

        private int costCodeLimitField;

        private int meterBalanceLimitField;

        private int monthlyPostagePurchaseLimitField;

        private int maxUsersField;

        private CapabilitiesV7 capabilitiesField;

        private Address meterPhysicalAddressField;

        private ResubmissionStatus resubmitStatusField;

        private string resubmitCookieField;

        private int planIDField;

        private System.Nullable<int> pendingPlanIdField;

        private bool pendingPlanIdFieldSpecified;

        private string usernameField;

        public AccountInfo() {
            this.accountIdField = ((long)(0));
            this.resubmitCookieField = "";
        }

        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }

        public int MeterNumber {
            get {
                return this.meterNumberField;
            }
            set {
                this.meterNumberField = value;
            }
        }

        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }

        public PostageBalance PostageBalance {
            get {
                return this.postageBalanceField;
            }
            set {
                this.postageBalanceField = value;
            }
        }

        public decimal MaxPostageBalance {
            get {
                return this.maxPostageBalanceField;
            }
            set {
                this.maxPostageBalanceField = value;
            }
        }

        public string LPOCity {
            get {
                return this.lPOCityField;
            }
            set {
                this.lPOCityField = value;
            }
        }

        public string LPOState {
            get {
                return this.lPOStateField;
            }
            set {
                this.lPOStateField = value;
            }
        }

        public string LPOZip {
            get {
                return this.lPOZipField;
            }
            set {
                this.lPOZipField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }

        public int CorpID {
            get {
                return this.corpIDField;
            }
            set {
                this.corpIDField = value;
            }
        }

        public string StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }

        public int CostCodeLimit {
            get {
                return this.costCodeLimitField;
            }
            set {
                this.costCodeLimitField = value;
            }
        }

        public int MeterBalanceLimit {
            get {
                return this.meterBalanceLimitField;
            }
            set {
                this.meterBalanceLimitField = value;
            }
        }

        public int MonthlyPostagePurchaseLimit {
            get {
                return this.monthlyPostagePurchaseLimitField;
            }
            set {
                this.monthlyPostagePurchaseLimitField = value;
            }
        }

        public int MaxUsers {
            get {
                return this.maxUsersField;
            }
            set {
                this.maxUsersField = value;
            }
        }

        public CapabilitiesV7 Capabilities {
            get {
                return this.capabilitiesField;
            }
            set {
                this.capabilitiesField = value;
            }
        }

        public Address MeterPhysicalAddress {
            get {
                return this.meterPhysicalAddressField;
            }
            set {
                this.meterPhysicalAddressField = value;
            }
        }

        public ResubmissionStatus ResubmitStatus {
            get {
                return this.resubmitStatusField;
            }
            set {
                this.resubmitStatusField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResubmitCookie {
            get {
                return this.resubmitCookieField;
            }
            set {
                this.resubmitCookieField = value;
            }
        }

        public int PlanID {
            get {
                return this.planIDField;
            }
            set {
                this.planIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PendingPlanId {
            get {
                return this.pendingPlanIdField;
            }
            set {
                this.pendingPlanIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PendingPlanIdSpecified {
            get {
                return this.pendingPlanIdFieldSpecified;
            }
            set {
                this.pendingPlanIdFieldSpecified = value;
            }
        }

        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class PostageBalance {

        private decimal availablePostageField;

        private decimal controlTotalField;

        public decimal AvailablePostage {
            get {
                return this.availablePostageField;
            }
            set {
                this.availablePostageField = value;
            }
        }

        public decimal ControlTotal {
            get {
                return this.controlTotalField;
            }
            set {
                this.controlTotalField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class Address {

        private string fullNameField;

        private string namePrefixField;

        private string firstNameField;

        private string middleNameField;

        private string lastNameField;

        private string nameSuffixField;

        private string titleField;

        private string departmentField;

        private string companyField;

        private string address1Field;

        private string address2Field;

        private string address3Field;

        private string cityField;

        private string stateField;

        private string zIPCodeField;

        private string zIPCodeAddOnField;

        private string dPBField;

        private string checkDigitField;

        private string provinceField;

        private string postalCodeField;

        private string countryField;

        private string urbanizationField;

        private string phoneNumberField;

        private string extensionField;

        private string cleanseHashField;

        private string overrideHashField;

        public Address() {
            this.countryField = "US";
        }

        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }

        public string NamePrefix {
            get {
                return this.namePrefixField;
            }
            set {
                this.namePrefixField = value;
            }
        }

        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }

        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }

        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }

        public string NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }

        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }

        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }

        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }

        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }

        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }

        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }

        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public string ZIPCode {
            get {
                return this.zIPCodeField;
            }
            set {
                this.zIPCodeField = value;
            }
        }

        public string ZIPCodeAddOn {
            get {
                return this.zIPCodeAddOnField;
            }
            set {
                this.zIPCodeAddOnField = value;
            }
        }

        public string DPB {
            get {
                return this.dPBField;
            }
            set {
                this.dPBField = value;
            }
        }

        public string CheckDigit {
            get {
                return this.checkDigitField;
            }
            set {
                this.checkDigitField = value;
            }
        }

        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }

        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute("US")]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }

        public string Urbanization {
            get {
                return this.urbanizationField;
            }
            set {
                this.urbanizationField = value;
            }
        }

        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }

        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }

        public string CleanseHash {
            get {
                return this.cleanseHashField;
            }
            set {
                this.cleanseHashField = value;
            }
        }

        public string OverrideHash {
            get {
                return this.overrideHashField;
            }
            set {
                this.overrideHashField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class AchAccount {

        private AchAccountType achAccountTypeField;

        private string bankNameField;

        private string accountNumberField;

        private string routeIDField;

        private string accountHolderNameField;

        public AchAccountType AchAccountType {
            get {
                return this.achAccountTypeField;
            }
            set {
                this.achAccountTypeField = value;
            }
        }

        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }

        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }

        public string RouteID {
            get {
                return this.routeIDField;
            }
            set {
                this.routeIDField = value;
            }
        }

        public string AccountHolderName {
            get {
                return this.accountHolderNameField;
            }
            set {
                this.accountHolderNameField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class CreditCard {

        private CreditCardType creditCardTypeField;

        private string accountNumberField;

        private string cVNField;

        private System.DateTime expirationDateField;

        private Address billingAddressField;

        public CreditCardType CreditCardType {
            get {
                return this.creditCardTypeField;
            }
            set {
                this.creditCardTypeField = value;
            }
        }

        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }

        public string CVN {
            get {
                return this.cVNField;
            }
            set {
                this.cVNField = value;
            }
        }

        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }

        public Address BillingAddress {
            get {
                return this.billingAddressField;
            }
            set {
                this.billingAddressField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class cost_code_info_v1 {

        private uint idField;

        private string nameField;

        [System.CLSCompliant(false)]
        public uint id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class NetStampsLayout {

        private string nameField;

        private string descriptionField;

        private string serialNumberPatternField;

        private int numRowsField;

        private int numColumnsField;

        private string backgroundImageURLField;

        private int backgroundImageWidthPxField;

        private int backgroundImageHeightPxField;

        private string emptyNetStampImageURLField;

        private string usedNetStampImageURLField;

        private string printedNetStampImageURLField;

        private int netStampImageWidthPxField;

        private int netStampImageHeightPxField;

        private int row1StartsAtPxField;

        private int column1StartsAtPxField;

        private int horizontalSpaceBetweenNetStampsPxField;

        private int verticalSpaceBetweenNetStampsPxField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string SerialNumberPattern {
            get {
                return this.serialNumberPatternField;
            }
            set {
                this.serialNumberPatternField = value;
            }
        }

        public int NumRows {
            get {
                return this.numRowsField;
            }
            set {
                this.numRowsField = value;
            }
        }

        public int NumColumns {
            get {
                return this.numColumnsField;
            }
            set {
                this.numColumnsField = value;
            }
        }

        public string BackgroundImageURL {
            get {
                return this.backgroundImageURLField;
            }
            set {
                this.backgroundImageURLField = value;
            }
        }

        public int BackgroundImageWidthPx {
            get {
                return this.backgroundImageWidthPxField;
            }
            set {
                this.backgroundImageWidthPxField = value;
            }
        }

        public int BackgroundImageHeightPx {
            get {
                return this.backgroundImageHeightPxField;
            }
            set {
                this.backgroundImageHeightPxField = value;
            }
        }

        public string EmptyNetStampImageURL {
            get {
                return this.emptyNetStampImageURLField;
            }
            set {
                this.emptyNetStampImageURLField = value;
            }
        }

        public string UsedNetStampImageURL {
            get {
                return this.usedNetStampImageURLField;
            }
            set {
                this.usedNetStampImageURLField = value;
            }
        }

        public string PrintedNetStampImageURL {
            get {
                return this.printedNetStampImageURLField;
            }
            set {
                this.printedNetStampImageURLField = value;
            }
        }

        public int NetStampImageWidthPx {
            get {
                return this.netStampImageWidthPxField;
            }
            set {
                this.netStampImageWidthPxField = value;
            }
        }

        public int NetStampImageHeightPx {
            get {
                return this.netStampImageHeightPxField;
            }
            set {
                this.netStampImageHeightPxField = value;
            }
        }

        public int Row1StartsAtPx {
            get {
                return this.row1StartsAtPxField;
            }
            set {
                this.row1StartsAtPxField = value;
            }
        }

        public int Column1StartsAtPx {
            get {
                return this.column1StartsAtPxField;
            }
            set {
                this.column1StartsAtPxField = value;
            }
        }

        public int HorizontalSpaceBetweenNetStampsPx {
            get {
                return this.horizontalSpaceBetweenNetStampsPxField;
            }
            set {
                this.horizontalSpaceBetweenNetStampsPxField = value;
            }
        }

        public int VerticalSpaceBetweenNetStampsPx {
            get {
                return this.verticalSpaceBetweenNetStampsPxField;
            }
            set {
                this.verticalSpaceBetweenNetStampsPxField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public class FP {

        private byte[] fP1Field;

        private byte[] fP2Field;

        private byte[] fP3Field;

        private byte[] fP4Field;

        private byte[] fP5Field;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP1 {
            get {
                return this.fP1Field;
            }
            set {
                this.fP1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP2 {
            get {
                return this.fP2Field;
            }
            set {
                this.fP2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP3 {
            get {
                return this.fP3Field;
            }
            set {
                this.fP3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP4 {
            get {
                return this.fP4Field;
            }
            set {
                this.fP4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP5 {
            get {
                return this.fP5Field;
            }
            set {
                this.fP5Field = value;
            }
        }
    }
}
