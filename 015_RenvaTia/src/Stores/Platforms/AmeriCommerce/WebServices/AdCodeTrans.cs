#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.SerializableAttribute()]
    public class AdCodeTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 adCodeIDField;
        
        private string adCodeUIDField;
        
        private string adCodeField;
        
        private string shortDescField;
        
        private DataInt32 visitsField;
        
        private DataInt32 affiliateIDField;
        
        private string commissionField;
        
        private string commissionTypeField;
        
        private DataMoney totalSalesField;
        
        private DataInt32 totalOrdersField;
        
        private DataMoney initialSalesField;
        
        private DataMoney loadSalesField;
        
        private DataInt32 newCustomersField;
        
        private DataInt32 loadCustomersField;
        
        private DataMoney totalCommissionsField;
        
        private DataDecimal conversionRateField;
        
        private DataMoney costPerCustomerField;
        
        private DataMoney salesPerAdDollarField;
        
        private string repeatCommissionAmountField;
        
        private string repeatCommissionTypeField;
        
        private string payForRepeatSalesField;
        
        private DataDateTime creationDateField;
        
        private string adCodeURLField;
        
        private bool pPCField;
        
        private string sourceField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataDateTime expirationDateField;
        
        private AdCodeCreationType creationTypeField;
        
        /// <remarks/>
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        /// <remarks/>
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        /// <remarks/>
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 adCodeID {
            get {
                return this.adCodeIDField;
            }
            set {
                this.adCodeIDField = value;
            }
        }
        
        /// <remarks/>
        public string adCodeUID {
            get {
                return this.adCodeUIDField;
            }
            set {
                this.adCodeUIDField = value;
            }
        }
        
        /// <remarks/>
        public string adCode {
            get {
                return this.adCodeField;
            }
            set {
                this.adCodeField = value;
            }
        }
        
        /// <remarks/>
        public string shortDesc {
            get {
                return this.shortDescField;
            }
            set {
                this.shortDescField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 visits {
            get {
                return this.visitsField;
            }
            set {
                this.visitsField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 affiliateID {
            get {
                return this.affiliateIDField;
            }
            set {
                this.affiliateIDField = value;
            }
        }
        
        /// <remarks/>
        public string commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
        
        /// <remarks/>
        public string commissionType {
            get {
                return this.commissionTypeField;
            }
            set {
                this.commissionTypeField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney totalSales {
            get {
                return this.totalSalesField;
            }
            set {
                this.totalSalesField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 totalOrders {
            get {
                return this.totalOrdersField;
            }
            set {
                this.totalOrdersField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney initialSales {
            get {
                return this.initialSalesField;
            }
            set {
                this.initialSalesField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney loadSales {
            get {
                return this.loadSalesField;
            }
            set {
                this.loadSalesField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 newCustomers {
            get {
                return this.newCustomersField;
            }
            set {
                this.newCustomersField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 loadCustomers {
            get {
                return this.loadCustomersField;
            }
            set {
                this.loadCustomersField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney totalCommissions {
            get {
                return this.totalCommissionsField;
            }
            set {
                this.totalCommissionsField = value;
            }
        }
        
        /// <remarks/>
        public DataDecimal conversionRate {
            get {
                return this.conversionRateField;
            }
            set {
                this.conversionRateField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney costPerCustomer {
            get {
                return this.costPerCustomerField;
            }
            set {
                this.costPerCustomerField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney salesPerAdDollar {
            get {
                return this.salesPerAdDollarField;
            }
            set {
                this.salesPerAdDollarField = value;
            }
        }
        
        /// <remarks/>
        public string repeatCommissionAmount {
            get {
                return this.repeatCommissionAmountField;
            }
            set {
                this.repeatCommissionAmountField = value;
            }
        }
        
        /// <remarks/>
        public string repeatCommissionType {
            get {
                return this.repeatCommissionTypeField;
            }
            set {
                this.repeatCommissionTypeField = value;
            }
        }
        
        /// <remarks/>
        public string payForRepeatSales {
            get {
                return this.payForRepeatSalesField;
            }
            set {
                this.payForRepeatSalesField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        public string AdCodeURL {
            get {
                return this.adCodeURLField;
            }
            set {
                this.adCodeURLField = value;
            }
        }
        
        /// <remarks/>
        public bool PPC {
            get {
                return this.pPCField;
            }
            set {
                this.pPCField = value;
            }
        }
        
        /// <remarks/>
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        /// <remarks/>
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        /// <remarks/>
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        /// <remarks/>
        public AdCodeCreationType CreationType {
            get {
                return this.creationTypeField;
            }
            set {
                this.creationTypeField = value;
            }
        }
    }
}

#pragma warning restore 1591
