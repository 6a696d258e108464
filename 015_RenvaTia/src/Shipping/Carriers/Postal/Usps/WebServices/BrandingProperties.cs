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
    public partial class BrandingProperties {
        private string returnPolicyField;
        private string emailField;
        private string phoneField;
        private string logoTargetUrlField;
        private string brandNameField;
        private string logoUrlField;
        private LogoType logoTypeField;
        private MenuLink[] menuLinksField;
        private SocialMedia[] socialMediaField;
        private Toggles togglesField;
        private Colors colorsField;
        private Theme themeField;
        public BrandingProperties() {
            this.returnPolicyField = "";
            this.emailField = "";
            this.phoneField = "";
            this.logoTargetUrlField = "";
            this.logoUrlField = "";
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ReturnPolicy {
            get {
                return this.returnPolicyField;
            }
            set {
                this.returnPolicyField = value;
            }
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
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LogoTargetUrl {
            get {
                return this.logoTargetUrlField;
            }
            set {
                this.logoTargetUrlField = value;
            }
        }
        /// <remarks/>
        public string BrandName {
            get {
                return this.brandNameField;
            }
            set {
                this.brandNameField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string LogoUrl {
            get {
                return this.logoUrlField;
            }
            set {
                this.logoUrlField = value;
            }
        }
        /// <remarks/>
        public LogoType LogoType {
            get {
                return this.logoTypeField;
            }
            set {
                this.logoTypeField = value;
            }
        }
        /// <remarks/>
        public MenuLink[] MenuLinks {
            get {
                return this.menuLinksField;
            }
            set {
                this.menuLinksField = value;
            }
        }
        /// <remarks/>
        public SocialMedia[] SocialMedia {
            get {
                return this.socialMediaField;
            }
            set {
                this.socialMediaField = value;
            }
        }
        /// <remarks/>
        public Toggles Toggles {
            get {
                return this.togglesField;
            }
            set {
                this.togglesField = value;
            }
        }
        /// <remarks/>
        public Colors Colors {
            get {
                return this.colorsField;
            }
            set {
                this.colorsField = value;
            }
        }
        /// <remarks/>
        public Theme Theme {
            get {
                return this.themeField;
            }
            set {
                this.themeField = value;
            }
        }
    }
}
