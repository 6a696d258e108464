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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CarrierPickupAddressV2))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarrierPickupAddress {
        private string companyField;
        private string addressField;
        private string suiteOrAptField;
        private string cityField;
        private string stateField;
        private string zIPField;
        private string zIP4Field;
        public CarrierPickupAddress() {
            this.companyField = "";
            this.suiteOrAptField = "";
            this.zIP4Field = "";
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string SuiteOrApt {
            get {
                return this.suiteOrAptField;
            }
            set {
                this.suiteOrAptField = value;
            }
        }
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        /// <remarks/>
        public string ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ZIP4 {
            get {
                return this.zIP4Field;
            }
            set {
                this.zIP4Field = value;
            }
        }
    }
}
