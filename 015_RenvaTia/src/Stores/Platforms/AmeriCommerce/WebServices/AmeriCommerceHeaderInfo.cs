using System;
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.americommerce.com")]
    [XmlRootAttribute(Namespace = "http://www.americommerce.com", IsNullable = false)]
    public class AmeriCommerceHeaderInfo : System.Web.Services.Protocols.SoapHeader
    {

        private string userNameField;

        private string passwordField;

        private string securityTokenField;

        private System.Xml.XmlAttribute[] anyAttrField;

        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        public string Password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                this.passwordField = value;
            }
        }

        public string SecurityToken
        {
            get
            {
                return this.securityTokenField;
            }
            set
            {
                this.securityTokenField = value;
            }
        }

        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
}
