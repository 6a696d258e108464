using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// CapabilitiesV53
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(CapabilitiesV54))]
    [XmlIncludeAttribute(typeof(CapabilitiesV55))]
    [XmlIncludeAttribute(typeof(CapabilitiesV56))]
    public partial class CapabilitiesV53 : CapabilitiesV52
    {
        private bool canShipAirHazmatField;

        /// <remarks/>
        public bool CanShipAirHazmat
        {
            get
            {
                return this.canShipAirHazmatField;
            }
            set
            {
                this.canShipAirHazmatField = value;
            }
        }
    }
}
