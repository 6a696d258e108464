namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class Plan
    {
        private int planIdField;

        private string planNameField;

        private decimal monthlyBaseFeeField;

        public int PlanId
        {
            get
            {
                return this.planIdField;
            }
            set
            {
                this.planIdField = value;
            }
        }

        public string PlanName
        {
            get
            {
                return this.planNameField;
            }
            set
            {
                this.planNameField = value;
            }
        }

        public decimal MonthlyBaseFee
        {
            get
            {
                return this.monthlyBaseFeeField;
            }
            set
            {
                this.monthlyBaseFeeField = value;
            }
        }
    }
}
