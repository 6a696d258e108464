using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// PostageBalance
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class PostageBalance
    {
        private decimal availablePostageField;

        private decimal controlTotalField;

        /// <remarks/>
        public decimal AvailablePostage
        {
            get
            {
                return this.availablePostageField;
            }
            set
            {
                this.availablePostageField = value;
            }
        }

        /// <remarks/>
        public decimal ControlTotal
        {
            get
            {
                return this.controlTotalField;
            }
            set
            {
                this.controlTotalField = value;
            }
        }
    }
}
