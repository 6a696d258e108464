using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// CreditCard
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class CreditCard
    {
        private CreditCardType creditCardTypeField;

        private string accountNumberField;

        private string cVNField;

        private System.DateTime expirationDateField;

        private Address billingAddressField;

        /// <remarks/>
        public CreditCardType CreditCardType
        {
            get
            {
                return this.creditCardTypeField;
            }
            set
            {
                this.creditCardTypeField = value;
            }
        }

        /// <remarks/>
        public string AccountNumber
        {
            get
            {
                return this.accountNumberField;
            }
            set
            {
                this.accountNumberField = value;
            }
        }

        /// <remarks/>
        public string CVN
        {
            get
            {
                return this.cVNField;
            }
            set
            {
                this.cVNField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ExpirationDate
        {
            get
            {
                return this.expirationDateField;
            }
            set
            {
                this.expirationDateField = value;
            }
        }

        /// <remarks/>
        public Address BillingAddress
        {
            get
            {
                return this.billingAddressField;
            }
            set
            {
                this.billingAddressField = value;
            }
        }
    }
}
