namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Transaction {
        
        private string pICField;
        
        private long transactionIDField;
        
        private string pieceIDField;
        
        private string amountField;
        
        private string weightField;
        
        private string mailClassField;
        
        private TransactionAddress toAddressField;
        
        private TransactionAddress fromAddressField;
        
        private string costCenterField;
        
        private string referenceIDField;
        
        private string retailAccountIDField;
        
        private string retailAmountField;
        
        private string contractIDField;
        
        private TransactionStatus statusField;
        
        private string zoneField;
        
        private string cubicFtField;
        
        private TransactionRefundDetails refundDetailsField;
        
        private Adjustment[] adjustmentsDetailsField;
        
        private string labelCategoryField;
        
        private TransactionType transactionTypeField;
        
        private string transactionDateTimeField;
        
        private string postmarkDateField;
        
        private string refundStatusField;
        
        private string purchaseTypeField;

        /// <remarks/>
        public string PIC {
            get {
                return this.pICField;
            }
            set {
                this.pICField = value;
            }
        }

        /// <remarks/>
        public long TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }

        /// <remarks/>
        public string PieceID {
            get {
                return this.pieceIDField;
            }
            set {
                this.pieceIDField = value;
            }
        }

        /// <remarks/>
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public string Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }

        /// <remarks/>
        public string MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }

        /// <remarks/>
        public TransactionAddress ToAddress {
            get {
                return this.toAddressField;
            }
            set {
                this.toAddressField = value;
            }
        }

        /// <remarks/>
        public TransactionAddress FromAddress {
            get {
                return this.fromAddressField;
            }
            set {
                this.fromAddressField = value;
            }
        }

        /// <remarks/>
        public string CostCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
            }
        }

        /// <remarks/>
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }

        /// <remarks/>
        public string RetailAccountID {
            get {
                return this.retailAccountIDField;
            }
            set {
                this.retailAccountIDField = value;
            }
        }

        /// <remarks/>
        public string RetailAmount {
            get {
                return this.retailAmountField;
            }
            set {
                this.retailAmountField = value;
            }
        }

        /// <remarks/>
        public string ContractID {
            get {
                return this.contractIDField;
            }
            set {
                this.contractIDField = value;
            }
        }

        /// <remarks/>
        public TransactionStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        public string Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }

        /// <remarks/>
        public string CubicFt {
            get {
                return this.cubicFtField;
            }
            set {
                this.cubicFtField = value;
            }
        }

        /// <remarks/>
        public TransactionRefundDetails RefundDetails {
            get {
                return this.refundDetailsField;
            }
            set {
                this.refundDetailsField = value;
            }
        }

        /// <remarks/>
        public Adjustment[] AdjustmentsDetails {
            get {
                return this.adjustmentsDetailsField;
            }
            set {
                this.adjustmentsDetailsField = value;
            }
        }

        /// <remarks/>
        public string LabelCategory {
            get {
                return this.labelCategoryField;
            }
            set {
                this.labelCategoryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransactionType TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionDateTime {
            get {
                return this.transactionDateTimeField;
            }
            set {
                this.transactionDateTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostmarkDate {
            get {
                return this.postmarkDateField;
            }
            set {
                this.postmarkDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefundStatus {
            get {
                return this.refundStatusField;
            }
            set {
                this.refundStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PurchaseType {
            get {
                return this.purchaseTypeField;
            }
            set {
                this.purchaseTypeField = value;
            }
        }
    }
}
