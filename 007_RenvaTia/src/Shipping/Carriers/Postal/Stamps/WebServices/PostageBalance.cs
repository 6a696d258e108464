namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class PostageBalance {
        
        private decimal availablePostageField;
        
        private decimal controlTotalField;
        
        public decimal AvailablePostage {
            get {
                return this.availablePostageField;
            }
            set {
                this.availablePostageField = value;
            }
        }
        
        public decimal ControlTotal {
            get {
                return this.controlTotalField;
            }
            set {
                this.controlTotalField = value;
            }
        }
    }
}
