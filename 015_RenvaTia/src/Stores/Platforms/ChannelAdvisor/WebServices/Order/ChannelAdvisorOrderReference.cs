namespace RenvaTia.Stores.Platforms.ChannelAdvisor.WebServices.Order {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailComplete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailHigh))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailMedium))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailLow))]
    public abstract partial class OrderResponseItem {

        private int numberOfMatchesField;

        private System.Nullable<System.DateTime> orderTimeGMTField;

        private System.Nullable<System.DateTime> lastUpdateDateField;

        private decimal totalOrderAmountField;

        private string orderStateField;

        private System.Nullable<System.DateTime> dateCancelledGMTField;

        private int orderIDField;

        private string clientOrderIdentifierField;

        private string sellerOrderIDField;

        private string flagStyleField;

        /// <remarks/>
        public int NumberOfMatches {
            get {
                return this.numberOfMatchesField;
            }
            set {
                this.numberOfMatchesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OrderTimeGMT {
            get {
                return this.orderTimeGMTField;
            }
            set {
                this.orderTimeGMTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }

        /// <remarks/>
        public decimal TotalOrderAmount {
            get {
                return this.totalOrderAmountField;
            }
            set {
                this.totalOrderAmountField = value;
            }
        }

        /// <remarks/>
        public string OrderState {
            get {
                return this.orderStateField;
            }
            set {
                this.orderStateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateCancelledGMT {
            get {
                return this.dateCancelledGMTField;
            }
            set {
                this.dateCancelledGMTField = value;
            }
        }

        /// <remarks/>
        public int OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }

        /// <remarks/>
        public string ClientOrderIdentifier {
            get {
                return this.clientOrderIdentifierField;
            }
            set {
                this.clientOrderIdentifierField = value;
            }
        }

        /// <remarks/>
        public string SellerOrderID {
            get {
                return this.sellerOrderIDField;
            }
            set {
                this.sellerOrderIDField = value;
            }
        }

        /// <remarks/>
        public string FlagStyle {
            get {
                return this.flagStyleField;
            }
            set {
                this.flagStyleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailComplete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailHigh))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailMedium))]
    public partial class OrderResponseDetailLow : OrderResponseItem {

        private OrderStatus orderStatusField;

        /// <remarks/>
        public OrderStatus OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    public partial class OrderStatus {

        private string checkoutStatusField;

        private System.DateTime checkoutDateGMTField;

        private string paymentStatusField;

        private System.DateTime paymentDateGMTField;

        private string shippingStatusField;

        private System.DateTime shippingDateGMTField;

        private string orderRefundStatusField;

        /// <remarks/>
        public string CheckoutStatus {
            get {
                return this.checkoutStatusField;
            }
            set {
                this.checkoutStatusField = value;
            }
        }

        /// <remarks/>
        public System.DateTime CheckoutDateGMT {
            get {
                return this.checkoutDateGMTField;
            }
            set {
                this.checkoutDateGMTField = value;
            }
        }

        /// <remarks/>
        public string PaymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
            }
        }

        /// <remarks/>
        public System.DateTime PaymentDateGMT {
            get {
                return this.paymentDateGMTField;
            }
            set {
                this.paymentDateGMTField = value;
            }
        }

        /// <remarks/>
        public string ShippingStatus {
            get {
                return this.shippingStatusField;
            }
            set {
                this.shippingStatusField = value;
            }
        }

        /// <remarks/>
        public System.DateTime ShippingDateGMT {
            get {
                return this.shippingDateGMTField;
            }
            set {
                this.shippingDateGMTField = value;
            }
        }

        /// <remarks/>
        public string OrderRefundStatus {
            get {
                return this.orderRefundStatusField;
            }
            set {
                this.orderRefundStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailComplete))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderResponseDetailHigh))]
    public partial class OrderResponseDetailMedium : OrderResponseDetailLow {

        private string resellerIDField;

        private string buyerEmailAddressField;

        private bool emailOptInField;

        private PaymentInfoResponse paymentInfoField;

        private ShippingInfoResponse shippingInfoField;

        private BillingInfo billingInfoField;

        private string flagDescriptionField;

        /// <remarks/>
        public string ResellerID {
            get {
                return this.resellerIDField;
            }
            set {
                this.resellerIDField = value;
            }
        }

        /// <remarks/>
        public string BuyerEmailAddress {
            get {
                return this.buyerEmailAddressField;
            }
            set {
                this.buyerEmailAddressField = value;
            }
        }

        /// <remarks/>
        public bool EmailOptIn {
            get {
                return this.emailOptInField;
            }
            set {
                this.emailOptInField = value;
            }
        }

        /// <remarks/>
        public PaymentInfoResponse PaymentInfo {
            get {
                return this.paymentInfoField;
            }
            set {
                this.paymentInfoField = value;
            }
        }

        /// <remarks/>
        public ShippingInfoResponse ShippingInfo {
            get {
                return this.shippingInfoField;
            }
            set {
                this.shippingInfoField = value;
            }
        }

        /// <remarks/>
        public BillingInfo BillingInfo {
            get {
                return this.billingInfoField;
            }
            set {
                this.billingInfoField = value;
            }
        }

        /// <remarks/>
        public string FlagDescription {
            get {
                return this.flagDescriptionField;
            }
            set {
                this.flagDescriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://api.channeladvisor.com/datacontracts/orders")]
    public partial class PaymentInfoResponse : PaymentInfo {

    }
}
