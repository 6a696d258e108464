namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV19 : CapabilitiesV18 {
        
        private bool canPrintFXField;
        
        private bool canPrintFXPayOnUseField;
        
        public bool CanPrintFX {
            get {
                return this.canPrintFXField;
            }
            set {
                this.canPrintFXField = value;
            }
        }
        
        public bool CanPrintFXPayOnUse {
            get {
                return this.canPrintFXPayOnUseField;
            }
            set {
                this.canPrintFXPayOnUseField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV20 : CapabilitiesV19 {
        
        private bool canUseMCWField;
        
        public bool CanUseMCW {
            get {
                return this.canUseMCWField;
            }
            set {
                this.canUseMCWField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV21 : CapabilitiesV20 {
        
        private bool canPrintDeliveredDutyPaidField;
        
        public bool CanPrintDeliveredDutyPaid {
            get {
                return this.canPrintDeliveredDutyPaidField;
            }
            set {
                this.canPrintDeliveredDutyPaidField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV22 : CapabilitiesV21 {
        
        private bool canPrintUSPSReturnField;
        
        private bool canPrintStandaloneUSPSReturnField;
        
        public bool CanPrintUSPSReturn {
            get {
                return this.canPrintUSPSReturnField;
            }
            set {
                this.canPrintUSPSReturnField = value;
            }
        }
        
        public bool CanPrintStandaloneUSPSReturn {
            get {
                return this.canPrintStandaloneUSPSReturnField;
            }
            set {
                this.canPrintStandaloneUSPSReturnField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV23 : CapabilitiesV22 {
        
        private bool blockSLAFromServiceBannerField;
        
        private bool canPrintMailingLabelField;
        
        private bool isManualManifestingField;
        
        private bool allowNineDigitBarCodeField;
        
        public bool BlockSLAFromServiceBanner {
            get {
                return this.blockSLAFromServiceBannerField;
            }
            set {
                this.blockSLAFromServiceBannerField = value;
            }
        }
        
        public bool CanPrintMailingLabel {
            get {
                return this.canPrintMailingLabelField;
            }
            set {
                this.canPrintMailingLabelField = value;
            }
        }
        
        public bool IsManualManifesting {
            get {
                return this.isManualManifestingField;
            }
            set {
                this.isManualManifestingField = value;
            }
        }
        
        public bool AllowNineDigitBarCode {
            get {
                return this.allowNineDigitBarCodeField;
            }
            set {
                this.allowNineDigitBarCodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV24 : CapabilitiesV23 {
        
        private bool canPrintGlobalPostPlusField;
        
        public bool CanPrintGlobalPostPlus {
            get {
                return this.canPrintGlobalPostPlusField;
            }
            set {
                this.canPrintGlobalPostPlusField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV25 : CapabilitiesV24 {
        
        private bool postalOverrideField;
        
        private bool globalPostPostalField;
        
        private bool canPurchaseParcelGuardInsuranceField;
        
        public bool PostalOverride {
            get {
                return this.postalOverrideField;
            }
            set {
                this.postalOverrideField = value;
            }
        }
        
        public bool GlobalPostPostal {
            get {
                return this.globalPostPostalField;
            }
            set {
                this.globalPostPostalField = value;
            }
        }
        
        public bool CanPurchaseParcelGuardInsurance {
            get {
                return this.canPurchaseParcelGuardInsuranceField;
            }
            set {
                this.canPurchaseParcelGuardInsuranceField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    public class CapabilitiesV26 : CapabilitiesV25 {
        
        private bool canPrintPMODField;
        
        private bool canPrintPMEODField;
        
        private bool canPrintRetailGroundField;
        
        private bool canPrintPSLWField;
        
        private bool zPBField;
        
        public bool CanPrintPMOD {
            get {
                return this.canPrintPMODField;
            }
            set {
                this.canPrintPMODField = value;
            }
        }
        
        public bool CanPrintPMEOD {
            get {
                return this.canPrintPMEODField;
            }
            set {
                this.canPrintPMEODField = value;
            }
        }
        
        public bool CanPrintRetailGround {
            get {
                return this.canPrintRetailGroundField;
            }
            set {
                this.canPrintRetailGroundField = value;
            }
        }
        
        public bool CanPrintPSLW {
            get {
                return this.canPrintPSLWField;
            }
            set {
                this.canPrintPSLWField = value;
            }
        }
        
        public bool ZPB {
            get {
                return this.zPBField;
            }
            set {
                this.zPBField = value;
            }
        }
    }
}
