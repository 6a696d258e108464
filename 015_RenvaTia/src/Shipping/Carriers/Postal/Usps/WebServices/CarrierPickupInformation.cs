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
    public partial class CarrierPickupInformation {
        private string confirmationNumberField;
        private Carrier carrierField;
        private System.DateTime pickupDateField;
        private string pickUpDayOfWeekField;
        private CarrierPickupContactInformationV2 contactInformationField;
        private CarrierPickupAddressV2 addressField;
        private CarrierPickupPackageInformation packageInformationField;
        private string pickupTimeEarliestField;
        private string pickupTimeLatestField;
        private decimal estimatedAmountField;
        private CarrierPickupType pickupTypeField;
        public CarrierPickupInformation() {
            this.pickupTimeEarliestField = "";
            this.pickupTimeLatestField = "";
        }
        /// <remarks/>
        public string ConfirmationNumber {
            get {
                return this.confirmationNumberField;
            }
            set {
                this.confirmationNumberField = value;
            }
        }
        /// <remarks/>
        public Carrier Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        /// <remarks/>
        public System.DateTime PickupDate {
            get {
                return this.pickupDateField;
            }
            set {
                this.pickupDateField = value;
            }
        }
        /// <remarks/>
        public string PickUpDayOfWeek {
            get {
                return this.pickUpDayOfWeekField;
            }
            set {
                this.pickUpDayOfWeekField = value;
            }
        }
        /// <remarks/>
        public CarrierPickupContactInformationV2 ContactInformation {
            get {
                return this.contactInformationField;
            }
            set {
                this.contactInformationField = value;
            }
        }
        /// <remarks/>
        public CarrierPickupAddressV2 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        /// <remarks/>
        public CarrierPickupPackageInformation PackageInformation {
            get {
                return this.packageInformationField;
            }
            set {
                this.packageInformationField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PickupTimeEarliest {
            get {
                return this.pickupTimeEarliestField;
            }
            set {
                this.pickupTimeEarliestField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string PickupTimeLatest {
            get {
                return this.pickupTimeLatestField;
            }
            set {
                this.pickupTimeLatestField = value;
            }
        }
        /// <remarks/>
        public decimal EstimatedAmount {
            get {
                return this.estimatedAmountField;
            }
            set {
                this.estimatedAmountField = value;
            }
        }
        /// <remarks/>
        public CarrierPickupType PickupType {
            get {
                return this.pickupTypeField;
            }
            set {
                this.pickupTypeField = value;
            }
        }
    }
}
