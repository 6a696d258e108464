namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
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
}
