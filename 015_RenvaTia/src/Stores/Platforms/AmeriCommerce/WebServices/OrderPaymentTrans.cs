namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class OrderPaymentTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPaymentIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerPaymentMethodIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 paymentMethodIDField;
        
        private PaymentTypes paymentTypeField;
        
        private bool approvedField;
        
        private bool declinedField;
        
        private byte[] ccbinaryField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 cctypeIDField;
        
        private string ccexpmonthField;
        
        private string ccexpyearField;
        
        private string ccnameField;
        
        private string cccvvField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime paymentDateField;
        
        private string approvedDateField;
        
        private string authCodeField;
        
        private string rejectReasonField;
        
        private string avsCodeField;
        
        private string paymentTypeNameField;
        
        private TransactionTypes transactionTypeField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney amountField;
        
        private string paymentNoteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private byte[] cccvvbinaryField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 giftCertificateIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 giftCertificateTransactionHistoryIDField;
        
        private bool capturedField;
        
        private string transactionIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 dEKIDField;
        
        private string cCLastFourField;
        
        private OrderPaymentFieldTrans[] orderPaymentFieldColTransField;
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPaymentID {
            get {
                return this.orderPaymentIDField;
            }
            set {
                this.orderPaymentIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 customerPaymentMethodID {
            get {
                return this.customerPaymentMethodIDField;
            }
            set {
                this.customerPaymentMethodIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 paymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        public PaymentTypes paymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        public bool approved {
            get {
                return this.approvedField;
            }
            set {
                this.approvedField = value;
            }
        }
        
        public bool declined {
            get {
                return this.declinedField;
            }
            set {
                this.declinedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ccbinary {
            get {
                return this.ccbinaryField;
            }
            set {
                this.ccbinaryField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 cctypeID {
            get {
                return this.cctypeIDField;
            }
            set {
                this.cctypeIDField = value;
            }
        }
        
        public string ccexpmonth {
            get {
                return this.ccexpmonthField;
            }
            set {
                this.ccexpmonthField = value;
            }
        }
        
        public string ccexpyear {
            get {
                return this.ccexpyearField;
            }
            set {
                this.ccexpyearField = value;
            }
        }
        
        public string ccname {
            get {
                return this.ccnameField;
            }
            set {
                this.ccnameField = value;
            }
        }
        
        public string cccvv {
            get {
                return this.cccvvField;
            }
            set {
                this.cccvvField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime paymentDate {
            get {
                return this.paymentDateField;
            }
            set {
                this.paymentDateField = value;
            }
        }
        
        public string approvedDate {
            get {
                return this.approvedDateField;
            }
            set {
                this.approvedDateField = value;
            }
        }
        
        public string authCode {
            get {
                return this.authCodeField;
            }
            set {
                this.authCodeField = value;
            }
        }
        
        public string rejectReason {
            get {
                return this.rejectReasonField;
            }
            set {
                this.rejectReasonField = value;
            }
        }
        
        public string avsCode {
            get {
                return this.avsCodeField;
            }
            set {
                this.avsCodeField = value;
            }
        }
        
        public string paymentTypeName {
            get {
                return this.paymentTypeNameField;
            }
            set {
                this.paymentTypeNameField = value;
            }
        }
        
        public TransactionTypes TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataMoney Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string PaymentNote {
            get {
                return this.paymentNoteField;
            }
            set {
                this.paymentNoteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] cccvvbinary {
            get {
                return this.cccvvbinaryField;
            }
            set {
                this.cccvvbinaryField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 GiftCertificateID {
            get {
                return this.giftCertificateIDField;
            }
            set {
                this.giftCertificateIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 GiftCertificateTransactionHistoryID {
            get {
                return this.giftCertificateTransactionHistoryIDField;
            }
            set {
                this.giftCertificateTransactionHistoryIDField = value;
            }
        }
        
        public bool Captured {
            get {
                return this.capturedField;
            }
            set {
                this.capturedField = value;
            }
        }
        
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
        
        public string CCLastFour {
            get {
                return this.cCLastFourField;
            }
            set {
                this.cCLastFourField = value;
            }
        }
        
        public OrderPaymentFieldTrans[] OrderPaymentFieldColTrans {
            get {
                return this.orderPaymentFieldColTransField;
            }
            set {
                this.orderPaymentFieldColTransField = value;
            }
        }
    }
}
