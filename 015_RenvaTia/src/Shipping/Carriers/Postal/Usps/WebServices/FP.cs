using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// FP
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class FP
    {
        private byte[] fP1Field;

        private byte[] fP2Field;

        private byte[] fP3Field;

        private byte[] fP4Field;

        private byte[] fP5Field;

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP1
        {
            get
            {
                return this.fP1Field;
            }
            set
            {
                this.fP1Field = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP2
        {
            get
            {
                return this.fP2Field;
            }
            set
            {
                this.fP2Field = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP3
        {
            get
            {
                return this.fP3Field;
            }
            set
            {
                this.fP3Field = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP4
        {
            get
            {
                return this.fP4Field;
            }
            set
            {
                this.fP4Field = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] FP5
        {
            get
            {
                return this.fP5Field;
            }
            set
            {
                this.fP5Field = value;
            }
        }
    }
}
