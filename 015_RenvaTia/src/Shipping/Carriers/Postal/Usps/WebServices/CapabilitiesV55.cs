using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// CapabilitiesV55
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(CapabilitiesV56))]
    public partial class CapabilitiesV55 : CapabilitiesV54
    {
        private bool canRefundAssistField;

        private bool refundAssistEnabledField;

        /// <remarks/>
        public bool CanRefundAssist
        {
            get
            {
                return this.canRefundAssistField;
            }
            set
            {
                this.canRefundAssistField = value;
            }
        }

        /// <remarks/>
        public bool RefundAssistEnabled
        {
            get
            {
                return this.refundAssistEnabledField;
            }
            set
            {
                this.refundAssistEnabledField = value;
            }
        }
    }
}
