using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    public partial class CapabilitiesV2 : Capabilities {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    public partial class CapabilitiesV4 : CapabilitiesV3 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    public partial class CapabilitiesV5 : CapabilitiesV4 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    public partial class CapabilitiesV6 : CapabilitiesV5 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class CapabilitiesV7 : CapabilitiesV6 {
        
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

        public bool CanPrintAllIndiciumValues
        {
            get
            {
                return this.canPrintAllIndiciumValuesField;
            }
            set
            {
                this.canPrintAllIndiciumValuesField = value;
            }
        }
    }
}
