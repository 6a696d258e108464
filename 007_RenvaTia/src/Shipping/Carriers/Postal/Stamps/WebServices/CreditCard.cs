namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
    public partial class CreditCard {
        
        private CreditCardType creditCardTypeField;
        
        private string accountNumberField;
        
        private string cVNField;
        
        private System.DateTime expirationDateField;
        
        private Address billingAddressField;
        
        public CreditCardType CreditCardType {
            get {
                return this.creditCardTypeField;
            }
            set {
                this.creditCardTypeField = value;
            }
        }
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        public string CVN {
            get {
                return this.cVNField;
            }
            set {
                this.cVNField = value;
            }
        }
        
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public Address BillingAddress {
            get {
                return this.billingAddressField;
            }
            set {
                this.billingAddressField = value;
            }
        }
    }
}
