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
    public partial class CarrierPickupPackageInformation {
        private int numberOfExpressMailPiecesField;
        private int numberOfPriorityMailPiecesField;
        private int numberOfInternationalPiecesField;
        private int numberOfFirstClassPiecesField;
        private int numberOfParcelSelectPiecesField;
        private int numberOfOtherPiecesField;
        private int totalWeightOfPackagesLbsField;
        private CarrierPickupLocationV1 packageLocationField;
        private string specialInstructionField;
        public CarrierPickupPackageInformation() {
            this.numberOfExpressMailPiecesField = 0;
            this.numberOfPriorityMailPiecesField = 0;
            this.numberOfInternationalPiecesField = 0;
            this.numberOfFirstClassPiecesField = 0;
            this.numberOfParcelSelectPiecesField = 0;
            this.numberOfOtherPiecesField = 0;
            this.totalWeightOfPackagesLbsField = 0;
        }
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NumberOfExpressMailPieces {
            get {
                return this.numberOfExpressMailPiecesField;
            }
            set {
                this.numberOfExpressMailPiecesField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NumberOfPriorityMailPieces {
            get {
                return this.numberOfPriorityMailPiecesField;
            }
            set {
                this.numberOfPriorityMailPiecesField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NumberOfInternationalPieces {
            get {
                return this.numberOfInternationalPiecesField;
            }
            set {
                this.numberOfInternationalPiecesField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NumberOfFirstClassPieces {
            get {
                return this.numberOfFirstClassPiecesField;
            }
            set {
                this.numberOfFirstClassPiecesField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NumberOfParcelSelectPieces {
            get {
                return this.numberOfParcelSelectPiecesField;
            }
            set {
                this.numberOfParcelSelectPiecesField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NumberOfOtherPieces {
            get {
                return this.numberOfOtherPiecesField;
            }
            set {
                this.numberOfOtherPiecesField = value;
            }
        }
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int TotalWeightOfPackagesLbs {
            get {
                return this.totalWeightOfPackagesLbsField;
            }
            set {
                this.totalWeightOfPackagesLbsField = value;
            }
        }
        /// <remarks/>
        public CarrierPickupLocationV1 PackageLocation {
            get {
                return this.packageLocationField;
            }
            set {
                this.packageLocationField = value;
            }
        }
        /// <remarks/>
        public string SpecialInstruction {
            get {
                return this.specialInstructionField;
            }
            set {
                this.specialInstructionField = value;
            }
        }
    }
}
