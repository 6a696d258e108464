namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class OrderDetails {
        
        private System.DateTime orderDateField;
        
        private string orderNumberField;
        
        private System.Nullable<decimal> shippingAndHandlingPriceField;
        
        private bool shippingAndHandlingPriceFieldSpecified;
        
        private System.Nullable<decimal> totalDiscountAmountField;
        
        private bool totalDiscountAmountFieldSpecified;
        
        private System.Nullable<decimal> totalTaxAmountField;
        
        private bool totalTaxAmountFieldSpecified;
        
        private OrderItem[] orderItemsField;
        
        private string orderCurrencyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OrderDate {
            get {
                return this.orderDateField;
            }
            set {
                this.orderDateField = value;
            }
        }
        
        /// <remarks/>
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ShippingAndHandlingPrice {
            get {
                return this.shippingAndHandlingPriceField;
            }
            set {
                this.shippingAndHandlingPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShippingAndHandlingPriceSpecified {
            get {
                return this.shippingAndHandlingPriceFieldSpecified;
            }
            set {
                this.shippingAndHandlingPriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalDiscountAmount {
            get {
                return this.totalDiscountAmountField;
            }
            set {
                this.totalDiscountAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDiscountAmountSpecified {
            get {
                return this.totalDiscountAmountFieldSpecified;
            }
            set {
                this.totalDiscountAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalTaxAmount {
            get {
                return this.totalTaxAmountField;
            }
            set {
                this.totalTaxAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxAmountSpecified {
            get {
                return this.totalTaxAmountFieldSpecified;
            }
            set {
                this.totalTaxAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public OrderItem[] OrderItems {
            get {
                return this.orderItemsField;
            }
            set {
                this.orderItemsField = value;
            }
        }
        
        /// <remarks/>
        public string OrderCurrency {
            get {
                return this.orderCurrencyField;
            }
            set {
                this.orderCurrencyField = value;
            }
        }
    }
}
