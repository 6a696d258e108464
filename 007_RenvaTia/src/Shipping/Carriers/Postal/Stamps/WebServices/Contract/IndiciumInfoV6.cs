namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices.Contract {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    public class IndiciumInfoV6 {
        
        private RateV14 rateField;
        
        private Address toField;
        
        private int costCodeIdField;
        
        public IndiciumInfoV6() {
            this.costCodeIdField = 0;
        }
        
        public RateV14 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public Address To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CostCodeId {
            get {
                return this.costCodeIdField;
            }
            set {
                this.costCodeIdField = value;
            }
        }
    }
}
