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
    public partial class Toggles {
        private System.Nullable<bool> showCustomColorsField;
        private bool showCustomColorsFieldSpecified;
        private System.Nullable<bool> showSocialMediaField;
        private bool showSocialMediaFieldSpecified;
        private System.Nullable<bool> showStoreUrlField;
        private bool showStoreUrlFieldSpecified;
        private System.Nullable<bool> showMenuLinksField;
        private bool showMenuLinksFieldSpecified;
        private System.Nullable<bool> showReturnPolicyField;
        private bool showReturnPolicyFieldSpecified;
        private System.Nullable<bool> showEmailField;
        private bool showEmailFieldSpecified;
        private System.Nullable<bool> showPhoneField;
        private bool showPhoneFieldSpecified;
        private System.Nullable<bool> showShipmentDetailsField;
        private bool showShipmentDetailsFieldSpecified;
        private System.Nullable<bool> showItemImagesField;
        private bool showItemImagesFieldSpecified;
        private System.Nullable<bool> showShipmentPricesField;
        private bool showShipmentPricesFieldSpecified;
        private System.Nullable<bool> showStoreAddressField;
        private bool showStoreAddressFieldSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowCustomColors {
            get {
                return this.showCustomColorsField;
            }
            set {
                this.showCustomColorsField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowCustomColorsSpecified {
            get {
                return this.showCustomColorsFieldSpecified;
            }
            set {
                this.showCustomColorsFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowSocialMedia {
            get {
                return this.showSocialMediaField;
            }
            set {
                this.showSocialMediaField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowSocialMediaSpecified {
            get {
                return this.showSocialMediaFieldSpecified;
            }
            set {
                this.showSocialMediaFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowStoreUrl {
            get {
                return this.showStoreUrlField;
            }
            set {
                this.showStoreUrlField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowStoreUrlSpecified {
            get {
                return this.showStoreUrlFieldSpecified;
            }
            set {
                this.showStoreUrlFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowMenuLinks {
            get {
                return this.showMenuLinksField;
            }
            set {
                this.showMenuLinksField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowMenuLinksSpecified {
            get {
                return this.showMenuLinksFieldSpecified;
            }
            set {
                this.showMenuLinksFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowReturnPolicy {
            get {
                return this.showReturnPolicyField;
            }
            set {
                this.showReturnPolicyField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowReturnPolicySpecified {
            get {
                return this.showReturnPolicyFieldSpecified;
            }
            set {
                this.showReturnPolicyFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowEmail {
            get {
                return this.showEmailField;
            }
            set {
                this.showEmailField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowEmailSpecified {
            get {
                return this.showEmailFieldSpecified;
            }
            set {
                this.showEmailFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowPhone {
            get {
                return this.showPhoneField;
            }
            set {
                this.showPhoneField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowPhoneSpecified {
            get {
                return this.showPhoneFieldSpecified;
            }
            set {
                this.showPhoneFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowShipmentDetails {
            get {
                return this.showShipmentDetailsField;
            }
            set {
                this.showShipmentDetailsField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowShipmentDetailsSpecified {
            get {
                return this.showShipmentDetailsFieldSpecified;
            }
            set {
                this.showShipmentDetailsFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowItemImages {
            get {
                return this.showItemImagesField;
            }
            set {
                this.showItemImagesField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowItemImagesSpecified {
            get {
                return this.showItemImagesFieldSpecified;
            }
            set {
                this.showItemImagesFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowShipmentPrices {
            get {
                return this.showShipmentPricesField;
            }
            set {
                this.showShipmentPricesField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowShipmentPricesSpecified {
            get {
                return this.showShipmentPricesFieldSpecified;
            }
            set {
                this.showShipmentPricesFieldSpecified = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> ShowStoreAddress {
            get {
                return this.showStoreAddressField;
            }
            set {
                this.showStoreAddressField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShowStoreAddressSpecified {
            get {
                return this.showStoreAddressFieldSpecified;
            }
            set {
                this.showStoreAddressFieldSpecified = value;
            }
        }
    }
}
