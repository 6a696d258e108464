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
    public partial class CarrierPickupAddressV2 : CarrierPickupAddress {
        private string address2Field;
        private string address3Field;
        public CarrierPickupAddressV2() {
            this.address2Field = "";
            this.address3Field = "";
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
    }
}
