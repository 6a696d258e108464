namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices.Contract {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    public class CapabilitiesV8 : CapabilitiesV7 {
        
        private bool canPrintCubicField;
        
        public bool CanPrintCubic {
            get {
                return this.canPrintCubicField;
            }
            set {
                this.canPrintCubicField = value;
            }
        }
    }
}
