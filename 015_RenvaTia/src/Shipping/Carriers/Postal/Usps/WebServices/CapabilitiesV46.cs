namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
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
    public partial class CapabilitiesV46 : CapabilitiesV45 {
        
        private bool canPrintUPSPayOnUseReturnsField;
        
        private bool canPrintUPSReturnsField;
        
        private bool canPrintUPSStandalonePayOnUseReturnsField;
        
        /// <remarks/>
        public bool CanPrintUPSPayOnUseReturns {
            get {
                return this.canPrintUPSPayOnUseReturnsField;
            }
            set {
                this.canPrintUPSPayOnUseReturnsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPrintUPSReturns {
            get {
                return this.canPrintUPSReturnsField;
            }
            set {
                this.canPrintUPSReturnsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPrintUPSStandalonePayOnUseReturns {
            get {
                return this.canPrintUPSStandalonePayOnUseReturnsField;
            }
            set {
                this.canPrintUPSStandalonePayOnUseReturnsField = value;
            }
        }
    }
}
