namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public partial class ServicesV11 {
        
        private ServiceType serviceTypeField;
        
        private decimal amountField;
        
        private int cubicPricingTierField;
        
        private bool isMetroRateField;
        
        private Carrier carrierField;
        
        /// <remarks/>
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public int CubicPricingTier {
            get {
                return this.cubicPricingTierField;
            }
            set {
                this.cubicPricingTierField = value;
            }
        }
        
        /// <remarks/>
        public bool IsMetroRate {
            get {
                return this.isMetroRateField;
            }
            set {
                this.isMetroRateField = value;
            }
        }
        
        /// <remarks/>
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
