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
    public partial class Branding {
        private System.Nullable<System.Guid> brandingIdField;
        private BrandingProperties brandingPropertiesField;
        private string referenceField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.Guid> BrandingId {
            get {
                return this.brandingIdField;
            }
            set {
                this.brandingIdField = value;
            }
        }
        /// <remarks/>
        public BrandingProperties BrandingProperties {
            get {
                return this.brandingPropertiesField;
            }
            set {
                this.brandingPropertiesField = value;
            }
        }
        /// <remarks/>
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }
}
