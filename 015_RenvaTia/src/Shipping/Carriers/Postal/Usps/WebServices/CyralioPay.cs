using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// CyralioPay
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class CyralioPay
    {
        private string payAccountIdField;

        private string invitationIdField;

        private string selectedPaymentMethodIdField;

        /// <remarks/>
        public string PayAccountId
        {
            get
            {
                return this.payAccountIdField;
            }
            set
            {
                this.payAccountIdField = value;
            }
        }

        /// <remarks/>
        public string InvitationId
        {
            get
            {
                return this.invitationIdField;
            }
            set
            {
                this.invitationIdField = value;
            }
        }

        /// <remarks/>
        public string SelectedPaymentMethodId
        {
            get
            {
                return this.selectedPaymentMethodIdField;
            }
            set
            {
                this.selectedPaymentMethodIdField = value;
            }
        }
    }
}
