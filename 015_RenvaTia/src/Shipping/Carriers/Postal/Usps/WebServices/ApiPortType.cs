using System;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
    public class CustomsV5 {
        
        private ContentTypeV2 contentTypeField;
        
        private string commentsField;
        
        private string licenseNumberField;
        
        private string certificateNumberField;
        
        private string invoiceNumberField;
        
        private string otherDescribeField;
        
        private CustomsLine[] customsLinesField;
        
        private string customsSignerField;

        private string passportNumberField;

        private System.DateTime passportIssueDateField;

        private System.DateTime passportExpiryDateField;

        private string importLicenseNumberField;
        
        public CustomsV5()
        {
            this.passportIssueDateField = new System.DateTime(0);
            this.passportExpiryDateField = new System.DateTime(0);
        }

        /// <remarks/>
        public ContentTypeV2 ContentType
        {
            get
            {
                return this.contentTypeField;
            }
            set
            {
                this.contentTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        public string LicenseNumber
        {
            get
            {
                return this.licenseNumberField;
            }
            set
            {
                this.licenseNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber
        {
            get
            {
                return this.certificateNumberField;
            }
            set
            {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNumber
        {
            get
            {
                return this.invoiceNumberField;
            }
            set
            {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string OtherDescribe
        {
            get
            {
                return this.otherDescribeField;
            }
            set
            {
                this.otherDescribeField = value;
            }
        }
        
        /// <remarks/>
        public CustomsLine[] CustomsLines
        {
            get
            {
                return this.customsLinesField;
            }
            set
            {
                this.customsLinesField = value;
            }
        }
        
        /// <remarks/>
        public string CustomsSigner
        {
            get
            {
                return this.customsSignerField;
            }
            set
            {
                this.customsSignerField = value;
            }
        }

        /// <remarks/>
        public string PassportNumber
        {
            get
            {
                return this.passportNumberField;
            }
            set
            {
                this.passportNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
        public System.DateTime PassportIssueDate
        {
            get
            {
                return this.passportIssueDateField;
            }
            set
            {
                this.passportIssueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
        public System.DateTime PassportExpiryDate
        {
            get
            {
                return this.passportExpiryDateField;
            }
            set
            {
                this.passportExpiryDateField = value;
            }
        }

        /// <remarks/>
        public string ImportLicenseNumber
        {
            get
            {
                return this.importLicenseNumberField;
            }
            set
            {
                this.importLicenseNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateUnfundedIndiciumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal CreateUnfundedIndiciumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }

        /// <remarks/>
        public string IntegratorTxID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <remarks/>
        public string TrackingNumber {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }

        /// <remarks/>
        public RateV33 Rate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RateV33)(this.results[3]));
            }
        }

        /// <remarks/>
        public string Reference1 {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[4]));
            }
        }

        /// <remarks/>
        public string Reference2 {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[5]));
            }
        }

        /// <remarks/>
        public string Reference3 {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[6]));
            }
        }

        /// <remarks/>
        public string Reference4 {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[7]));
            }
        }

        /// <remarks/>
        public System.Guid StampsTxID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[8]));
            }
        }
        
        /// <remarks/>
        public string URL {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[9]));
            }
        }
        
        /// <remarks/>
        public PostageBalance PostageBalance {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PostageBalance)(this.results[10]));
            }
        }
        
        /// <remarks/>
        public HoldForPickUpFacility HoldForPickUpFacility {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HoldForPickUpFacility)(this.results[11]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPurchaseStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal GetPurchaseStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public PurchaseStatus PurchaseStatus {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseStatus)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public PostageBalance PostageBalance {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PostageBalance)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public string RejectionReason {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public bool MIRequired {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public System.Nullable<PurchaseRejectionCode> RejectionCode {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<PurchaseRejectionCode>)(this.results[5]));
            }
        }
    }
}
