namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    public partial class CapabilitiesV37 : CapabilitiesV36 {
        
        private bool canUseAutoPickupUSPSField;
        
        /// <remarks/>
        public bool CanUseAutoPickupUSPS {
            get {
                return this.canUseAutoPickupUSPSField;
            }
            set {
                this.canUseAutoPickupUSPSField = value;
            }
        }
    }
}
