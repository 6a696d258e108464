namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135")]
    public partial class ServicesV22 {
        
        private ServiceType serviceTypeField;
        
        private decimal amountField;
        
        private int cubicPricingTierField;
        
        private bool isMetroRateField;
        
        private Carrier carrierField;
        
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public int CubicPricingTier {
            get {
                return this.cubicPricingTierField;
            }
            set {
                this.cubicPricingTierField = value;
            }
        }
        
        public bool IsMetroRate {
            get {
                return this.isMetroRateField;
            }
            set {
                this.isMetroRateField = value;
            }
        }
        
        public Carrier Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
    }
}
