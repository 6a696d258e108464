namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.americommerce.com")]
    public class UserTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 userIDField;
        
        private string userNameField;
        
        private string userPassField;
        
        private string userEmailField;
        
        private string phoneNumField;
        
        private string lastAttemptField;
        
        private string lastLogonField;
        
        private DataDecimal failedAttemptsField;
        
        private string loggedOnNowField;
        
        private string lastUIDField;
        
        private DataInt32 viewCardsField;
        
        private bool acceptedAgreementField;
        
        private bool hiddenAdminField;
        
        private DataInt32 userRoleIDField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private string customerGridColumnsField;
        
        private string orderGridColumnsField;
        
        private string productGridColumnsField;
        
        private string categoryGridColumnsField;
        
        private string storeGridColumnsField;
        
        private string sessionGridColumnsField;
        
        private string singleSignonKeyField;
        
        private DataDateTime singleSignonExpField;
        
        private string giftCertificateGridColumnsField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string phoneExtensionField;
        
        private string altPhoneField;
        
        private string faxNumberField;
        
        private bool forcePasswordResetOnNextLoginField;
        
        private bool resetVerifiedByEmailField;
        
        private string passwordVerificationHashField;
        
        private bool allStoresField;
        
        private UserGroupTrans[] userGroupColTransField;
        
        private UserSettingTrans[] userSettingColTransField;
        
        private StoreTrans[] storeColTransField;
        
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
        public DataInt32 userID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string userPass {
            get {
                return this.userPassField;
            }
            set {
                this.userPassField = value;
            }
        }
        
        /// <remarks/>
        public string userEmail {
            get {
                return this.userEmailField;
            }
            set {
                this.userEmailField = value;
            }
        }
        
        /// <remarks/>
        public string phoneNum {
            get {
                return this.phoneNumField;
            }
            set {
                this.phoneNumField = value;
            }
        }
        
        /// <remarks/>
        public string lastAttempt {
            get {
                return this.lastAttemptField;
            }
            set {
                this.lastAttemptField = value;
            }
        }
        
        /// <remarks/>
        public string lastLogon {
            get {
                return this.lastLogonField;
            }
            set {
                this.lastLogonField = value;
            }
        }
        
        /// <remarks/>
        public DataDecimal failedAttempts {
            get {
                return this.failedAttemptsField;
            }
            set {
                this.failedAttemptsField = value;
            }
        }
        
        /// <remarks/>
        public string loggedOnNow {
            get {
                return this.loggedOnNowField;
            }
            set {
                this.loggedOnNowField = value;
            }
        }
        
        /// <remarks/>
        public string lastUID {
            get {
                return this.lastUIDField;
            }
            set {
                this.lastUIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 viewCards {
            get {
                return this.viewCardsField;
            }
            set {
                this.viewCardsField = value;
            }
        }
        
        /// <remarks/>
        public bool AcceptedAgreement {
            get {
                return this.acceptedAgreementField;
            }
            set {
                this.acceptedAgreementField = value;
            }
        }
        
        /// <remarks/>
        public bool HiddenAdmin {
            get {
                return this.hiddenAdminField;
            }
            set {
                this.hiddenAdminField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 userRoleID {
            get {
                return this.userRoleIDField;
            }
            set {
                this.userRoleIDField = value;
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
        public string CustomerGridColumns {
            get {
                return this.customerGridColumnsField;
            }
            set {
                this.customerGridColumnsField = value;
            }
        }
        
        /// <remarks/>
        public string OrderGridColumns {
            get {
                return this.orderGridColumnsField;
            }
            set {
                this.orderGridColumnsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductGridColumns {
            get {
                return this.productGridColumnsField;
            }
            set {
                this.productGridColumnsField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryGridColumns {
            get {
                return this.categoryGridColumnsField;
            }
            set {
                this.categoryGridColumnsField = value;
            }
        }
        
        /// <remarks/>
        public string StoreGridColumns {
            get {
                return this.storeGridColumnsField;
            }
            set {
                this.storeGridColumnsField = value;
            }
        }
        
        /// <remarks/>
        public string SessionGridColumns {
            get {
                return this.sessionGridColumnsField;
            }
            set {
                this.sessionGridColumnsField = value;
            }
        }
        
        /// <remarks/>
        public string SingleSignonKey {
            get {
                return this.singleSignonKeyField;
            }
            set {
                this.singleSignonKeyField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime SingleSignonExp {
            get {
                return this.singleSignonExpField;
            }
            set {
                this.singleSignonExpField = value;
            }
        }
        
        /// <remarks/>
        public string GiftCertificateGridColumns {
            get {
                return this.giftCertificateGridColumnsField;
            }
            set {
                this.giftCertificateGridColumnsField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneExtension {
            get {
                return this.phoneExtensionField;
            }
            set {
                this.phoneExtensionField = value;
            }
        }
        
        /// <remarks/>
        public string AltPhone {
            get {
                return this.altPhoneField;
            }
            set {
                this.altPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool ForcePasswordResetOnNextLogin {
            get {
                return this.forcePasswordResetOnNextLoginField;
            }
            set {
                this.forcePasswordResetOnNextLoginField = value;
            }
        }
        
        /// <remarks/>
        public bool ResetVerifiedByEmail {
            get {
                return this.resetVerifiedByEmailField;
            }
            set {
                this.resetVerifiedByEmailField = value;
            }
        }
        
        /// <remarks/>
        public string PasswordVerificationHash {
            get {
                return this.passwordVerificationHashField;
            }
            set {
                this.passwordVerificationHashField = value;
            }
        }
        
        /// <remarks/>
        public bool AllStores {
            get {
                return this.allStoresField;
            }
            set {
                this.allStoresField = value;
            }
        }
        
        /// <remarks/>
        public UserGroupTrans[] UserGroupColTrans {
            get {
                return this.userGroupColTransField;
            }
            set {
                this.userGroupColTransField = value;
            }
        }
        
        /// <remarks/>
        public UserSettingTrans[] UserSettingColTrans {
            get {
                return this.userSettingColTransField;
            }
            set {
                this.userSettingColTransField = value;
            }
        }
        
        /// <remarks/>
        public StoreTrans[] StoreColTrans {
            get {
                return this.storeColTransField;
            }
            set {
                this.storeColTransField = value;
            }
        }
    }
}
