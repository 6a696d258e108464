using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Colors {
        private string primaryField;
        private string secondaryField;
        private string tertiaryField;
        public Colors() {
            this.primaryField = "";
            this.secondaryField = "";
            this.tertiaryField = "";
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Secondary {
            get {
                return this.secondaryField;
            }
            set {
                this.secondaryField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Tertiary {
            get {
                return this.tertiaryField;
            }
            set {
                this.tertiaryField = value;
            }
        }
    }
}
