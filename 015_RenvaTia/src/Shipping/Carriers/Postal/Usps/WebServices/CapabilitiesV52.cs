namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    public partial class CapabilitiesV52 : CapabilitiesV51 {
        
        private bool canUseOrdersField;
        
        private bool canUseProductsField;
        
        private bool canPrintNetStampsFullRollField;
        
        /// <remarks/>
        public bool CanUseOrders {
            get {
                return this.canUseOrdersField;
            }
            set {
                this.canUseOrdersField = value;
            }
        }
        
        /// <remarks/>
        public bool CanUseProducts {
            get {
                return this.canUseProductsField;
            }
            set {
                this.canUseProductsField = value;
            }
        }
        
        /// <remarks/>
        public bool CanPrintNetStampsFullRoll {
            get {
                return this.canPrintNetStampsFullRollField;
            }
            set {
                this.canPrintNetStampsFullRollField = value;
            }
        }
    }
}
