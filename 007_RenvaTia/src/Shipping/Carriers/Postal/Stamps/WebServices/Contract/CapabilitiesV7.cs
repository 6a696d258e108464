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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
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
}
