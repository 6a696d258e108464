namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class CapabilitiesV31 : CapabilitiesV30 {
        
        private System.Nullable<bool> canRateShopField;
        
        private bool canRateShopFieldSpecified;
        
        private System.Nullable<bool> displayUPSByDefaultField;
        
        private bool displayUPSByDefaultFieldSpecified;
        
        private System.Nullable<bool> canPrintUPSDirectField;
        
        private bool canPrintUPSDirectFieldSpecified;
        
        private System.Nullable<bool> canPrintUPSIntlField;
        
        private bool canPrintUPSIntlFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CanRateShop {
            get {
                return this.canRateShopField;
            }
            set {
                this.canRateShopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanRateShopSpecified {
            get {
                return this.canRateShopFieldSpecified;
            }
            set {
                this.canRateShopFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> DisplayUPSByDefault {
            get {
                return this.displayUPSByDefaultField;
            }
            set {
                this.displayUPSByDefaultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayUPSByDefaultSpecified {
            get {
                return this.displayUPSByDefaultFieldSpecified;
            }
            set {
                this.displayUPSByDefaultFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CanPrintUPSDirect {
            get {
                return this.canPrintUPSDirectField;
            }
            set {
                this.canPrintUPSDirectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanPrintUPSDirectSpecified {
            get {
                return this.canPrintUPSDirectFieldSpecified;
            }
            set {
                this.canPrintUPSDirectFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CanPrintUPSIntl {
            get {
                return this.canPrintUPSIntlField;
            }
            set {
                this.canPrintUPSIntlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanPrintUPSIntlSpecified {
            get {
                return this.canPrintUPSIntlFieldSpecified;
            }
            set {
                this.canPrintUPSIntlFieldSpecified = value;
            }
        }
    }
}
