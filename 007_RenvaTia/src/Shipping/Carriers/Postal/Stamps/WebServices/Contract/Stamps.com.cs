namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices.Contract {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TrackingEvent {
        
        private System.DateTime timestampField;
        
        private string eventField;
        
        private TrackingEventType trackingEventTypeField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string countryField;
        
        private string signedByField;
        
        private bool authorizedAgentField;

        /// <remarks/>
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        public string Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
        
        /// <remarks/>
        public TrackingEventType TrackingEventType {
            get {
                return this.trackingEventTypeField;
            }
            set {
                this.trackingEventTypeField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string SignedBy {
            get {
                return this.signedByField;
            }
            set {
                this.signedByField = value;
            }
        }
        
        /// <remarks/>
        public bool AuthorizedAgent {
            get {
                return this.authorizedAgentField;
            }
            set {
                this.authorizedAgentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Capabilities {
        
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

        /// <remarks/>
        public bool CanPrintShipping {
            get {
                return this.canPrintShippingField;
            }
            set {
                this.canPrintShippingField = value;
            }
        }
        
        /// <remarks/>
        public bool CanUseCostCodes {
            get {
                return this.canUseCostCodesField;
            }
            set {
                this.canUseCostCodesField = value;
            }
        }
        
        /// <remarks/>
        public bool CanUseHiddenPostage {
            get {
                return this.canUseHiddenPostageField;
            }
            set {
                this.canUseHiddenPostageField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPurchaseSDCInsurance {
            get {
                return this.canPurchaseSDCInsuranceField;
            }
            set {
                this.canPurchaseSDCInsuranceField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPrintMemoOnShippingLabel {
            get {
                return this.canPrintMemoOnShippingLabelField;
            }
            set {
                this.canPrintMemoOnShippingLabelField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPrintInternational {
            get {
                return this.canPrintInternationalField;
            }
            set {
                this.canPrintInternationalField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPurchasePostage {
            get {
                return this.canPurchasePostageField;
            }
            set {
                this.canPurchasePostageField = value;
            }
        }
        
        /// <remarks/>
        public bool CanEditCostCodes {
            get {
                return this.canEditCostCodesField;
            }
            set {
                this.canEditCostCodesField = value;
            }
        }
        
        /// <remarks/>
        public bool MustUseCostCodes {
            get {
                return this.mustUseCostCodesField;
            }
            set {
                this.mustUseCostCodesField = value;
            }
        }
        
        /// <remarks/>
        public bool CanViewOnlineReports {
            get {
                return this.canViewOnlineReportsField;
            }
            set {
                this.canViewOnlineReportsField = value;
            }
        }
        
        /// <remarks/>
        public decimal PerPrintLimit {
            get {
                return this.perPrintLimitField;
            }
            set {
                this.perPrintLimitField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapabilitiesV2 : Capabilities {
        
        private bool allowAllMailClassesField;

        /// <remarks/>
        public bool AllowAllMailClasses {
            get {
                return this.allowAllMailClassesField;
            }
            set {
                this.allowAllMailClassesField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapabilitiesV3 : CapabilitiesV2 {
        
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

        /// <remarks/>
        public bool CanPrintReturnShippingLabel {
            get {
                return this.canPrintReturnShippingLabelField;
            }
            set {
                this.canPrintReturnShippingLabelField = value;
            }
        }
        
        /// <remarks/>
        public bool CanManageUsers {
            get {
                return this.canManageUsersField;
            }
            set {
                this.canManageUsersField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPrintNetStamps {
            get {
                return this.canPrintNetStampsField;
            }
            set {
                this.canPrintNetStampsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanEmailNotifications {
            get {
                return this.canEmailNotificationsField;
            }
            set {
                this.canEmailNotificationsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanViewReports {
            get {
                return this.canViewReportsField;
            }
            set {
                this.canViewReportsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanCreateSCANForm {
            get {
                return this.canCreateSCANFormField;
            }
            set {
                this.canCreateSCANFormField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowRestrictedSheets {
            get {
                return this.allowRestrictedSheetsField;
            }
            set {
                this.allowRestrictedSheetsField = value;
            }
        }
        
        /// <remarks/>
        public bool HideUnavailableFeatures {
            get {
                return this.hideUnavailableFeaturesField;
            }
            set {
                this.hideUnavailableFeaturesField = value;
            }
        }
        
        /// <remarks/>
        public bool WebPostage {
            get {
                return this.webPostageField;
            }
            set {
                this.webPostageField = value;
            }
        }
        
        /// <remarks/>
        public bool CanViewInsuranceHistory {
            get {
                return this.canViewInsuranceHistoryField;
            }
            set {
                this.canViewInsuranceHistoryField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangeServicePlan {
            get {
                return this.canChangeServicePlanField;
            }
            set {
                this.canChangeServicePlanField = value;
            }
        }
        
        /// <remarks/>
        public bool HideEstimatedDeliveryTime {
            get {
                return this.hideEstimatedDeliveryTimeField;
            }
            set {
                this.hideEstimatedDeliveryTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPurchaseFromStore {
            get {
                return this.canPurchaseFromStoreField;
            }
            set {
                this.canPurchaseFromStoreField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangePhysicalAddress {
            get {
                return this.canChangePhysicalAddressField;
            }
            set {
                this.canChangePhysicalAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangePaymentMethod {
            get {
                return this.canChangePaymentMethodField;
            }
            set {
                this.canChangePaymentMethodField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangeContactInfo {
            get {
                return this.canChangeContactInfoField;
            }
            set {
                this.canChangeContactInfoField = value;
            }
        }
        
        /// <remarks/>
        public bool CanViewAdvancedReporting {
            get {
                return this.canViewAdvancedReportingField;
            }
            set {
                this.canViewAdvancedReportingField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapabilitiesV4 : CapabilitiesV3 {
        
        private bool isIBIPEnabledField;

        /// <remarks/>
        public bool IsIBIPEnabled {
            get {
                return this.isIBIPEnabledField;
            }
            set {
                this.isIBIPEnabledField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapabilitiesV5 : CapabilitiesV4 {
        
        private bool canCreateCriticalMailField;

        /// <remarks/>
        public bool CanCreateCriticalMail {
            get {
                return this.canCreateCriticalMailField;
            }
            set {
                this.canCreateCriticalMailField = value;
            }
        }
    }
}
