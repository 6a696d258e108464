using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [XmlInclude(typeof(CapabilitiesV56))]
    [XmlInclude(typeof(CapabilitiesV55))]
    [XmlInclude(typeof(CapabilitiesV54))]
    [XmlInclude(typeof(CapabilitiesV53))]
    [XmlInclude(typeof(CapabilitiesV52))]
    [XmlInclude(typeof(CapabilitiesV51))]
    [XmlInclude(typeof(CapabilitiesV50))]
    [XmlInclude(typeof(CapabilitiesV49))]
    [XmlInclude(typeof(CapabilitiesV48))]
    [XmlInclude(typeof(CapabilitiesV47))]
    [XmlInclude(typeof(CapabilitiesV46))]
    [XmlInclude(typeof(CapabilitiesV45))]
    [XmlInclude(typeof(CapabilitiesV44))]
    [XmlInclude(typeof(CapabilitiesV43))]
    [XmlInclude(typeof(CapabilitiesV42))]
    [XmlInclude(typeof(CapabilitiesV41))]
    [XmlInclude(typeof(CapabilitiesV40))]
    [XmlInclude(typeof(CapabilitiesV39))]
    [XmlInclude(typeof(CapabilitiesV38))]
    [XmlInclude(typeof(CapabilitiesV37))]
    [XmlInclude(typeof(CapabilitiesV36))]
    [XmlInclude(typeof(CapabilitiesV35))]
    [XmlInclude(typeof(CapabilitiesV34))]
    [XmlInclude(typeof(CapabilitiesV33))]
    [XmlInclude(typeof(CapabilitiesV32))]
    [XmlInclude(typeof(CapabilitiesV31))]
    [XmlInclude(typeof(CapabilitiesV30))]
    [XmlInclude(typeof(CapabilitiesV29))]
    [XmlInclude(typeof(CapabilitiesV28))]
    [XmlInclude(typeof(CapabilitiesV27))]
    [XmlInclude(typeof(CapabilitiesV26))]
    [XmlInclude(typeof(CapabilitiesV25))]
    [XmlInclude(typeof(CapabilitiesV24))]
    [XmlInclude(typeof(CapabilitiesV23))]
    [XmlInclude(typeof(CapabilitiesV22))]
    [XmlInclude(typeof(CapabilitiesV21))]
    [XmlInclude(typeof(CapabilitiesV20))]
    [XmlInclude(typeof(CapabilitiesV19))]
    [XmlInclude(typeof(CapabilitiesV18))]
    [XmlInclude(typeof(CapabilitiesV17))]
    [XmlInclude(typeof(CapabilitiesV16))]
    [XmlInclude(typeof(CapabilitiesV15))]
    [XmlInclude(typeof(CapabilitiesV14))]
    [XmlInclude(typeof(CapabilitiesV13))]
    [XmlInclude(typeof(CapabilitiesV12))]
    [XmlInclude(typeof(CapabilitiesV11))]
    public class CapabilitiesV10 : CapabilitiesV9 {
        /// <remarks/>
        private bool canCreateUnlimitedStoresField;

        /// <remarks/>
        public bool CanCreateUnlimitedStores {
            get {
                return this.canCreateUnlimitedStoresField;
            }
            set {
                this.canCreateUnlimitedStoresField = value;
            }
        }
    }
}
