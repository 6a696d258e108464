using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// AchAccount
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class AchAccount
    {
        private AchAccountType achAccountTypeField;

        private string bankNameField;

        private string accountNumberField;

        private string routeIDField;

        private string accountHolderNameField;

        /// <remarks/>
        public AchAccountType AchAccountType
        {
            get
            {
                return this.achAccountTypeField;
            }
            set
            {
                this.achAccountTypeField = value;
            }
        }

        /// <remarks/>
        public string BankName
        {
            get
            {
                return this.bankNameField;
            }
            set
            {
                this.bankNameField = value;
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
        public string RouteID
        {
            get
            {
                return this.routeIDField;
            }
            set
            {
                this.routeIDField = value;
            }
        }

        /// <remarks/>
        public string AccountHolderName
        {
            get
            {
                return this.accountHolderNameField;
            }
            set
            {
                this.accountHolderNameField = value;
            }
        }
    }
}
