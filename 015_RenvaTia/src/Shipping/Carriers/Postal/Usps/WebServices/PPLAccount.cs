using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// PPLAccount
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class PPLAccount
    {
        private string pPLSessionRequestIDField;

        /// <remarks/>
        public string PPLSessionRequestID
        {
            get
            {
                return this.pPLSessionRequestIDField;
            }
            set
            {
                this.pPLSessionRequestIDField = value;
            }
        }
    }
}
