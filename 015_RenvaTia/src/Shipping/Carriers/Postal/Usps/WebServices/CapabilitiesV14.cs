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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV44))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV45))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV46))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV49))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV50))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV51))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV52))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV53))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV56))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV21))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV33))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV34))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV35))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV36))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV37))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV38))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV39))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV40))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV41))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV42))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV43))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV47))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV48))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class CapabilitiesV14 : CapabilitiesV13 {
        
        private bool disableLabelLogoField;
        
        public bool DisableLabelLogo
        {
            get
            {
                return this.disableLabelLogoField;
            }
            set
            {
                this.disableLabelLogoField = value;
            }
        }
    }
}
