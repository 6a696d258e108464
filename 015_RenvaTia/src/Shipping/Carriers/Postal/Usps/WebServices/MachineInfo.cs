using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// MachineInfo
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class MachineInfo
    {
        private string iPAddressField;

        private string macAddressField;

        private FP fpField;

        /// <remarks/>
        public string IPAddress
        {
            get
            {
                return this.iPAddressField;
            }
            set
            {
                this.iPAddressField = value;
            }
        }

        /// <remarks/>
        public string MacAddress
        {
            get
            {
                return this.macAddressField;
            }
            set
            {
                this.macAddressField = value;
            }
        }

        /// <remarks/>
        public FP FP
        {
            get
            {
                return this.fpField;
            }
            set
            {
                this.fpField = value;
            }
        }
    }
}
