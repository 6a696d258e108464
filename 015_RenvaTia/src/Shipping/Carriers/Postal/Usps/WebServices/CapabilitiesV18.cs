using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services.Protocols;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV28))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV30))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV32))]
    public class CapabilitiesV18 : CapabilitiesV17 {
        
        private bool canPrintFCPresortField;
        
        private bool canPrintPSPresortField;
        
        private bool canPrintIntlPresortSinglePieceField;
        
        private bool canConvertToFCIPresortField;
        
        private bool canConvertToPMIPresortField;
        
        private bool canConvertToPMEIPresortField;
        
        private bool canConvertToFCPresortField;
        
        private bool canConvertToPSPresortField;
        
        private bool canConvertToIntlPresortSinglePieceField;
        
        public bool CanPrintFCPresort {
            get {
                return this.canPrintFCPresortField;
            }
            set {
                this.canPrintFCPresortField = value;
            }
        }
        public bool CanPrintPSPresort {
            get {
                return this.canPrintPSPresortField;
            }
            set {
                this.canPrintPSPresortField = value;
            }
        }
        public bool CanPrintIntlPresortSinglePiece {
            get {
                return this.canPrintIntlPresortSinglePieceField;
            }
            set {
                this.canPrintIntlPresortSinglePieceField = value;
            }
        }
        public bool CanConvertToFCIPresort {
            get {
                return this.canConvertToFCIPresortField;
            }
            set {
                this.canConvertToFCIPresortField = value;
            }
        }
        public bool CanConvertToPMIPresort {
            get {
                return this.canConvertToPMIPresortField;
            }
            set {
                this.canConvertToPMIPresortField = value;
            }
        }
        public bool CanConvertToPMEIPresort {
            get {
                return this.canConvertToPMEIPresortField;
            }
            set {
                this.canConvertToPMEIPresortField = value;
            }
        }
        public bool CanConvertToFCPresort {
            get {
                return this.canConvertToFCPresortField;
            }
            set {
                this.canConvertToFCPresortField = value;
            }
        }
        public bool CanConvertToPSPresort {
            get {
                return this.canConvertToPSPresortField;
            }
            set {
                this.canConvertToPSPresortField = value;
            }
        }
        public bool CanConvertToIntlPresortSinglePiece {
            get {
                return this.canConvertToIntlPresortSinglePieceField;
            }
            set {
                this.canConvertToIntlPresortSinglePieceField = value;
            }
        }
    }
}
