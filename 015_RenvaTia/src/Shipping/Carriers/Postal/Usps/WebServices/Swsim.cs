namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public class AddOnV17 {
        
        private decimal amountField;
        
        private AddOnTypeV17 addOnTypeField;
        
        private string addOnDescriptionField;
        
        private AddOnTypeV17[][] requiresAllOfField;
        
        private AddOnTypeV17[] prohibitedWithAnyOfField;
        
        private string missingDataField;
        
        public AddOnV17() {
            this.amountField = ((decimal)(0.0M));
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public AddOnTypeV17 AddOnType {
            get {
                return this.addOnTypeField;
            }
            set {
                this.addOnTypeField = value;
            }
        }
        
        public string AddOnDescription {
            get {
                return this.addOnDescriptionField;
            }
            set {
                this.addOnDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        public AddOnTypeV17[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        public AddOnTypeV17[] ProhibitedWithAnyOf {
            get {
                return this.prohibitedWithAnyOfField;
            }
            set {
                this.prohibitedWithAnyOfField = value;
            }
        }
        
        public string MissingData {
            get {
                return this.missingDataField;
            }
            set {
                this.missingDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public enum AddOnTypeV16 {
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-INS")]
        USAINS,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COD")]
        USACOD,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DC")]
        USADC,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SC")]
        USASC,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COM")]
        USACOM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CM")]
        USACM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RR")]
        USARR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRM")]
        USARRM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-REG")]
        USAREG,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RD")]
        USARD,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SH")]
        USASH,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INS")]
        SCAINS,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INSRM")]
        SCAINSRM,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-HP")]
        SCAHP,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SR")]
        USASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NDW")]
        USANDW,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ESH")]
        USAESH,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NND")]
        USANND,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRE")]
        USARRE,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LANS")]
        USALANS,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LAWS")]
        USALAWS,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HM")]
        USAHM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CR")]
        USACR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-1030")]
        USA1030,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASR")]
        USAASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASRD")]
        USAASRD,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-PR")]
        USAPR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HFPU")]
        USAHFPU,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-POU")]
        SCAPOU,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SAT")]
        CARASAT,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-RES")]
        CARARES,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-NSP")]
        CARANSP,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ISR")]
        CARAISR,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DSR")]
        CARADSR,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ASR")]
        CARAASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DDP")]
        USADDP,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-POUR")]
        USAPOUR,
        
        [System.Xml.Serialization.XmlEnumAttribute("PG-A-INS")]
        PGAINS,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DC")]
        CARADC,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SR")]
        CARASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-INS")]
        CARAINS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public class IndiciumInfoV33 {
        
        private RateV40 rateField;
        
        private Address returnAddressField;
        
        private int costCodeIdField;
        
        public IndiciumInfoV33() {
            this.costCodeIdField = 0;
        }
        
        public RateV40 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public Address ReturnAddress {
            get {
                return this.returnAddressField;
            }
            set {
                this.returnAddressField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public class CustomsV7 {
        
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
        
        private string sendersCustomsReferenceField;
        
        public CustomsV7() {
            this.passportIssueDateField = new System.DateTime(0);
            this.passportExpiryDateField = new System.DateTime(0);
        }
        
        public ContentTypeV2 ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
        
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public string OtherDescribe {
            get {
                return this.otherDescribeField;
            }
            set {
                this.otherDescribeField = value;
            }
        }
        
        public CustomsLine[] CustomsLines {
            get {
                return this.customsLinesField;
            }
            set {
                this.customsLinesField = value;
            }
        }
        
        public string CustomsSigner {
            get {
                return this.customsSignerField;
            }
            set {
                this.customsSignerField = value;
            }
        }
        
        public string PassportNumber {
            get {
                return this.passportNumberField;
            }
            set {
                this.passportNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
        public System.DateTime PassportIssueDate {
            get {
                return this.passportIssueDateField;
            }
            set {
                this.passportIssueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
        public System.DateTime PassportExpiryDate {
            get {
                return this.passportExpiryDateField;
            }
            set {
                this.passportExpiryDateField = value;
            }
        }
        
        public string ImportLicenseNumber {
            get {
                return this.importLicenseNumberField;
            }
            set {
                this.importLicenseNumberField = value;
            }
        }
        
        public string SendersCustomsReference {
            get {
                return this.sendersCustomsReferenceField;
            }
            set {
                this.sendersCustomsReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public enum PGClaimPaymentType {
        
        AccountBalance,
        
        Check,
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	public delegate void CreateClaimCompletedEventHandler(object sender, CreateClaimCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CreateClaimCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal CreateClaimCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        public System.Guid StampsTxID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[1]));
            }
        }
        
        public long ClaimID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((long)(this.results[2]));
            }
        }
        
        public PGClaimStatus ClaimStatus {
			get {
                this.RaiseExceptionIfNecessary();
                return ((PGClaimStatus)(this.results[3]));
            }
        }
    }

	public interface IExtendedSwsimV111 : RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net.ISwsimV111, System.IDisposable {

        void CancelAsync(object userState);
        int Timeout { get; set; }

        void CleanseAddressAsync(object Item, Address Address, string FromZIPCode, object userState);
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
	public enum PurchaseRejectionCode {
		CustomerActionRequired,

		SystemFailure,

		RejectedDueToFraud,
	}

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public enum SurchargeTypeV3 {
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-ER")]
        SURAER,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-EV")]
        SURAEV,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-FUEL")]
        SURAFUEL,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-OS")]
        SURAOS,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-OW")]
        SURAOW,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RAD")]
        SURARAD,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RD")]
        SURARD,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-AHS")]
        SURAAHS,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-NCS")]
        SURANCS,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-DAS")]
        SURADAS,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-DAE")]
        SURADAE,
        
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RAE")]
        SURARAE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public enum AddOnTypeV17 {
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-INS")]
        USAINS,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COD")]
        USACOD,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DC")]
        USADC,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SC")]
        USASC,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-COM")]
        USACOM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CM")]
        USACM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RR")]
        USARR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRM")]
        USARRM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-REG")]
        USAREG,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RD")]
        USARD,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SH")]
        USASH,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INS")]
        SCAINS,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-INSRM")]
        SCAINSRM,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-HP")]
        SCAHP,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-SR")]
        USASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NDW")]
        USANDW,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ESH")]
        USAESH,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-NND")]
        USANND,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-RRE")]
        USARRE,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LANS")]
        USALANS,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-LAWS")]
        USALAWS,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HM")]
        USAHM,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-CR")]
        USACR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-1030")]
        USA1030,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASR")]
        USAASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-ASRD")]
        USAASRD,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-PR")]
        USAPR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-HFPU")]
        USAHFPU,
        
        [System.Xml.Serialization.XmlEnumAttribute("SC-A-POU")]
        SCAPOU,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SAT")]
        CARASAT,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-RES")]
        CARARES,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-NSP")]
        CARANSP,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ISR")]
        CARAISR,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DSR")]
        CARADSR,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ASR")]
        CARAASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-DDP")]
        USADDP,
        
        [System.Xml.Serialization.XmlEnumAttribute("US-A-POUR")]
        USAPOUR,
        
        [System.Xml.Serialization.XmlEnumAttribute("PG-A-INS")]
        PGAINS,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DC")]
        CARADC,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SR")]
        CARASR,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-INS")]
        CARAINS,
        
        [System.Xml.Serialization.XmlEnumAttribute("CAR-A-IL")]
        CARAIL,
    }
}
