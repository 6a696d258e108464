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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarrierPickupContactInformationV2))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarrierPickupContactInformation {
        private string firstNameField;
        private string lastNameField;
        private string phoneNumberField;
        private string phoneExtField;
        public CarrierPickupContactInformation() {
            this.phoneExtField = "";
        }
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PhoneExt {
            get {
                return this.phoneExtField;
            }
            set {
                this.phoneExtField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarrierPickupContactInformationV2 : CarrierPickupContactInformation {
        private string emailField;
        public CarrierPickupContactInformationV2() {
            this.emailField = "";
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
}
