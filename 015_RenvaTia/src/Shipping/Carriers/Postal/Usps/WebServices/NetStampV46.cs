using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    /// <summary>
    /// NetStampV46
    /// </summary>
    [GeneratedCode("System.Xml", "4.8.9032.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class NetStampV46
    {
        private int rowField;

        private int columnField;

        private RateV50 rateField;

        /// <remarks/>
        public int Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }

        /// <remarks/>
        public int Column
        {
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }

        /// <remarks/>
        public RateV50 Rate
        {
            get
            {
                return this.rateField;
            }
            set
            {
                this.rateField = value;
            }
        }
    }
}
