#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.SerializableAttribute()]
    public class AffiliateTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 affiliateIDField;
        
        private DataInt32 affiliateStatusIDField;
        
        private string emailField;
        
        private string passwordField;
        
        private string affiliateCodeField;
        
        private string affiliateNameField;
        
        private string webSiteURLsField;
        
        private string whereFromField;
        
        private string descriptionField;
        
        private DataMoney commissionAmountField;
        
        private string commissionTypeField;
        
        private string cookieExpirationField;
        
        private string cookieExpirationTypeField;
        
        private string payForRepeatSalesField;
        
        private DataMoney repeatCommissionAmountField;
        
        private string repeatCommissionTypeField;
        
        private DataDateTime lastStatementDateField;
        
        private string payeeNameField;
        
        private string payeeAddress1Field;
        
        private string payeeAddress2Field;
        
        private string payeeAddress3Field;
        
        private string payeeCityField;
        
        private string payeeStateField;
        
        private string payeeZipcodeField;
        
        private DataInt32 payeeCountryIDField;
        
        private string payeePhoneNumberField;
        
        private string payeeTaxIDField;
        
        private string payeeTaxRegistrationNameField;
        
        private string payeeTaxClassificationField;
        
        private string contactNameField;
        
        private string contactAddress1Field;
        
        private string contactAddress2Field;
        
        private string contactAddress3Field;
        
        private string contactCityField;
        
        private string contactStateField;
        
        private string contactZipcodeField;
        
        private DataInt32 contactCountryIDField;
        
        private string contactPhoneNumberField;
        
        private DataInt32 totalVisitorsField;
        
        private DataMoney totalSalesField;
        
        private DataInt32 totalOrdersField;
        
        private DataInt32 newCustomersField;
        
        private DataMoney totalCommissionsField;
        
        private DataDecimal convRateField;
        
        private DataInt32 storeIDField;
        
        private string customFormInformationField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataInt32 dEKIDField;
        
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
        public DataInt32 affiliateID {
            get {
                return this.affiliateIDField;
            }
            set {
                this.affiliateIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 affiliateStatusID {
            get {
                return this.affiliateStatusIDField;
            }
            set {
                this.affiliateStatusIDField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string affiliateCode {
            get {
                return this.affiliateCodeField;
            }
            set {
                this.affiliateCodeField = value;
            }
        }
        
        /// <remarks/>
        public string affiliateName {
            get {
                return this.affiliateNameField;
            }
            set {
                this.affiliateNameField = value;
            }
        }
        
        /// <remarks/>
        public string webSiteURLs {
            get {
                return this.webSiteURLsField;
            }
            set {
                this.webSiteURLsField = value;
            }
        }
        
        /// <remarks/>
        public string whereFrom {
            get {
                return this.whereFromField;
            }
            set {
                this.whereFromField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public DataMoney commissionAmount {
            get {
                return this.commissionAmountField;
            }
            set {
                this.commissionAmountField = value;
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
        public string cookieExpiration {
            get {
                return this.cookieExpirationField;
            }
            set {
                this.cookieExpirationField = value;
            }
        }
        
        /// <remarks/>
        public string cookieExpirationType {
            get {
                return this.cookieExpirationTypeField;
            }
            set {
                this.cookieExpirationTypeField = value;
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
        public DataMoney repeatCommissionAmount {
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
        public DataDateTime lastStatementDate {
            get {
                return this.lastStatementDateField;
            }
            set {
                this.lastStatementDateField = value;
            }
        }
        
        /// <remarks/>
        public string payeeName {
            get {
                return this.payeeNameField;
            }
            set {
                this.payeeNameField = value;
            }
        }
        
        /// <remarks/>
        public string payeeAddress1 {
            get {
                return this.payeeAddress1Field;
            }
            set {
                this.payeeAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string payeeAddress2 {
            get {
                return this.payeeAddress2Field;
            }
            set {
                this.payeeAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string payeeAddress3 {
            get {
                return this.payeeAddress3Field;
            }
            set {
                this.payeeAddress3Field = value;
            }
        }
        
        /// <remarks/>
        public string payeeCity {
            get {
                return this.payeeCityField;
            }
            set {
                this.payeeCityField = value;
            }
        }
        
        /// <remarks/>
        public string payeeState {
            get {
                return this.payeeStateField;
            }
            set {
                this.payeeStateField = value;
            }
        }
        
        /// <remarks/>
        public string payeeZipcode {
            get {
                return this.payeeZipcodeField;
            }
            set {
                this.payeeZipcodeField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 payeeCountryID {
            get {
                return this.payeeCountryIDField;
            }
            set {
                this.payeeCountryIDField = value;
            }
        }
        
        /// <remarks/>
        public string payeePhoneNumber {
            get {
                return this.payeePhoneNumberField;
            }
            set {
                this.payeePhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string payeeTaxID {
            get {
                return this.payeeTaxIDField;
            }
            set {
                this.payeeTaxIDField = value;
            }
        }
        
        /// <remarks/>
        public string payeeTaxRegistrationName {
            get {
                return this.payeeTaxRegistrationNameField;
            }
            set {
                this.payeeTaxRegistrationNameField = value;
            }
        }
        
        /// <remarks/>
        public string payeeTaxClassification {
            get {
                return this.payeeTaxClassificationField;
            }
            set {
                this.payeeTaxClassificationField = value;
            }
        }
        
        /// <remarks/>
        public string contactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        /// <remarks/>
        public string contactAddress1 {
            get {
                return this.contactAddress1Field;
            }
            set {
                this.contactAddress1Field = value;
            }
        }
        
        /// <remarks/>
        public string contactAddress2 {
            get {
                return this.contactAddress2Field;
            }
            set {
                this.contactAddress2Field = value;
            }
        }
        
        /// <remarks/>
        public string contactAddress3 {
            get {
                return this.contactAddress3Field;
            }
            set {
                this.contactAddress3Field = value;
            }
        }
        
        /// <remarks/>
        public string contactCity {
            get {
                return this.contactCityField;
            }
            set {
                this.contactCityField = value;
            }
        }
        
        /// <remarks/>
        public string contactState {
            get {
                return this.contactStateField;
            }
            set {
                this.contactStateField = value;
            }
        }
        
        /// <remarks/>
        public string contactZipcode {
            get {
                return this.contactZipcodeField;
            }
            set {
                this.contactZipcodeField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 contactCountryID {
            get {
                return this.contactCountryIDField;
            }
            set {
                this.contactCountryIDField = value;
            }
        }
        
        /// <remarks/>
        public string contactPhoneNumber {
            get {
                return this.contactPhoneNumberField;
            }
            set {
                this.contactPhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 totalVisitors {
            get {
                return this.totalVisitorsField;
            }
            set {
                this.totalVisitorsField = value;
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
        public DataInt32 newCustomers {
            get {
                return this.newCustomersField;
            }
            set {
                this.newCustomersField = value;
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
        public DataDecimal convRate {
            get {
                return this.convRateField;
            }
            set {
                this.convRateField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        /// <remarks/>
        public string CustomFormInformation {
            get {
                return this.customFormInformationField;
            }
            set {
                this.customFormInformationField = value;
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
        public DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
    }
}

#pragma warning restore 1591
