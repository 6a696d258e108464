using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// CapabilitiesV56
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class CapabilitiesV56 : CapabilitiesV55
    {
        private bool accessPilotSuppliesStoreField;

        /// <remarks/>
        public bool AccessPilotSuppliesStore
        {
            get
            {
                return this.accessPilotSuppliesStoreField;
            }
            set
            {
                this.accessPilotSuppliesStoreField = value;
            }
        }
    }
}
