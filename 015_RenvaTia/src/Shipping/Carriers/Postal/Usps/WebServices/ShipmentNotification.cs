namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class ShipmentNotification {
        
        private string emailField;
        
        private bool useCompanyNameInFromLineField;
        
        private bool useCompanyNameInSubjectField;

        public ShipmentNotification() {
            this.useCompanyNameInFromLineField = false;
            this.useCompanyNameInSubjectField = false;
        }

        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseCompanyNameInFromLine {
            get {
                return this.useCompanyNameInFromLineField;
            }
            set {
                this.useCompanyNameInFromLineField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseCompanyNameInSubject {
            get {
                return this.useCompanyNameInSubjectField;
            }
            set {
                this.useCompanyNameInSubjectField = value;
            }
        }
    }
}
