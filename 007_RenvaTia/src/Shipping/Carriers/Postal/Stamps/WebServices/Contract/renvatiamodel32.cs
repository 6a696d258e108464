namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices.Contract {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RateV14 {
        
        private string fromZIPCodeField;
        
        private string toZIPCodeField;
        
        private string toCountryField;
        
        private decimal amountField;
        
        private decimal maxAmountField;
        
        private ServiceType serviceTypeField;
        
        private string printLayoutField;
        
        private string deliverDaysField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private PackageTypeV6 packageTypeField;
        
        private AddOnTypeV6[][] requiresAllOfField;
        
        private double lengthField;
        
        private double widthField;
        
        private double heightField;
        
        private System.DateTime shipDateField;
        
        private System.DateTime deliveryDateField;
        
        private decimal insuredValueField;
        
        private decimal registeredValueField;
        
        private decimal cODValueField;
        
        private decimal declaredValueField;
        
        private bool nonMachinableField;
        
        private bool rectangularShapedField;
        
        private string prohibitionsField;
        
        private string restrictionsField;
        
        private string observationsField;
        
        private string regulationsField;
        
        private string gEMNotesField;
        
        private string maxDimensionsField;
        
        private string dimWeightingField;
        
        private AddOnV6[] addOnsField;
        
        private int effectiveWeightInOuncesField;
        
        private bool isIntraBMCField;
        
        private int zoneField;
        
        private int rateCategoryField;
        
        private string toStateField;

        private bool cubicPricingField;

        public RateV14() {
            this.amountField = ((decimal)(0.0M));
            this.maxAmountField = ((decimal)(0.0M));
            this.serviceTypeField = RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices.Contract.ServiceType.Unknown;
            this.weightLbField = ((double)(0D));
            this.weightOzField = ((double)(0D));
            this.packageTypeField = PackageTypeV6.Unknown;
            this.lengthField = ((double)(0D));
            this.widthField = ((double)(0D));
            this.heightField = ((double)(0D));
            this.shipDateField = new System.DateTime(((long)(0)));
            this.deliveryDateField = new System.DateTime(((long)(0)));
            this.insuredValueField = ((decimal)(0.0M));
            this.registeredValueField = ((decimal)(0.0M));
            this.cODValueField = ((decimal)(0.0M));
            this.declaredValueField = ((decimal)(0.0M));
            this.nonMachinableField = false;
            this.rectangularShapedField = true;
            this.effectiveWeightInOuncesField = 0;
            this.isIntraBMCField = false;
            this.zoneField = 0;
            this.rateCategoryField = 0;
            this.toStateField = "";
            this.cubicPricingField = false;
        }
        
        public string FromZIPCode {
            get {
                return this.fromZIPCodeField;
            }
            set {
                this.fromZIPCodeField = value;
            }
        }
        
        public string ToZIPCode {
            get {
                return this.toZIPCodeField;
            }
            set {
                this.toZIPCodeField = value;
            }
        }
        
        public string ToCountry {
            get {
                return this.toCountryField;
            }
            set {
                this.toCountryField = value;
            }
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
        
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal MaxAmount {
            get {
                return this.maxAmountField;
            }
            set {
                this.maxAmountField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices.Contract.ServiceType.Unknown)]
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        public string PrintLayout {
            get {
                return this.printLayoutField;
            }
            set {
                this.printLayoutField = value;
            }
        }
        
        public string DeliverDays {
            get {
                return this.deliverDaysField;
            }
            set {
                this.deliverDaysField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightLb {
            get {
                return this.weightLbField;
            }
            set {
                this.weightLbField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(PackageTypeV6.Unknown)]
        public PackageTypeV6 PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public AddOnTypeV6[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal InsuredValue {
            get {
                return this.insuredValueField;
            }
            set {
                this.insuredValueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal RegisteredValue {
            get {
                return this.registeredValueField;
            }
            set {
                this.registeredValueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal CODValue {
            get {
                return this.cODValueField;
            }
            set {
                this.cODValueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal DeclaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool NonMachinable {
            get {
                return this.nonMachinableField;
            }
            set {
                this.nonMachinableField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool RectangularShaped {
            get {
                return this.rectangularShapedField;
            }
            set {
                this.rectangularShapedField = value;
            }
        }
        
        public string Prohibitions {
            get {
                return this.prohibitionsField;
            }
            set {
                this.prohibitionsField = value;
            }
        }
        
        public string Restrictions {
            get {
                return this.restrictionsField;
            }
            set {
                this.restrictionsField = value;
            }
        }
        
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        public string Regulations {
            get {
                return this.regulationsField;
            }
            set {
                this.regulationsField = value;
            }
        }
        
        public string GEMNotes {
            get {
                return this.gEMNotesField;
            }
            set {
                this.gEMNotesField = value;
            }
        }
        
        public string MaxDimensions {
            get {
                return this.maxDimensionsField;
            }
            set {
                this.maxDimensionsField = value;
            }
        }
        
        public string DimWeighting {
            get {
                return this.dimWeightingField;
            }
            set {
                this.dimWeightingField = value;
            }
        }
        
        public AddOnV6[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EffectiveWeightInOunces {
            get {
                return this.effectiveWeightInOuncesField;
            }
            set {
                this.effectiveWeightInOuncesField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsIntraBMC {
            get {
                return this.isIntraBMCField;
            }
            set {
                this.isIntraBMCField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int RateCategory {
            get {
                return this.rateCategoryField;
            }
            set {
                this.rateCategoryField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ToState {
            get {
                return this.toStateField;
            }
            set {
                this.toStateField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CubicPricing {
            get {
                return cubicPricingField;
            }
            set {
                cubicPricingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddOnV6 {
        
        private decimal amountField;
        
        private AddOnTypeV6 addOnTypeField;
        
        private AddOnTypeV6[][] requiresAllOfField;
        
        private AddOnTypeV6[] prohibitedWithAnyOfField;
        
        private string missingDataField;
        
        public AddOnV6() {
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
        
        public AddOnTypeV6 AddOnType {
            get {
                return this.addOnTypeField;
            }
            set {
                this.addOnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public AddOnTypeV6[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        public AddOnTypeV6[] ProhibitedWithAnyOf {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    public class IndiciumData {
        
        private byte[] iBIField;
        
        private byte[] iBILiteField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] IBI {
            get {
                return this.iBIField;
            }
            set {
                this.iBIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] IBILite {
            get {
                return this.iBILiteField;
            }
            set {
                this.iBILiteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetStampV10 {
        
        private int rowField;
        
        private int columnField;
        
        private RateV14 rateField;
        
        public int Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        public int Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        public RateV14 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LabelRecipientInfo {
        
        private string emailAddressField;
        
        private string nameField;
        
        private string noteField;
        
        private bool copyToOriginatorField;
        
        public LabelRecipientInfo() {
            this.noteField = "";
            this.copyToOriginatorField = false;
        }
        
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CopyToOriginator {
            get {
                return this.copyToOriginatorField;
            }
            set {
                this.copyToOriginatorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    public class ShipmentNotification {
        
        private string emailField;
        
        private bool cCToAccountHolderField;
        
        private bool cCToMainField;
        
        private bool useCompanyNameInFromLineField;
        
        private bool useCompanyNameInSubjectField;
        
        public ShipmentNotification() {
            this.cCToAccountHolderField = false;
            this.cCToMainField = false;
            this.useCompanyNameInFromLineField = false;
            this.useCompanyNameInSubjectField = false;
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CCToAccountHolder {
            get {
                return this.cCToAccountHolderField;
            }
            set {
                this.cCToAccountHolderField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CCToMain {
            get {
                return this.cCToMainField;
            }
            set {
                this.cCToMainField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseCompanyNameInFromLine {
            get {
                return this.useCompanyNameInFromLineField;
            }
            set {
                this.useCompanyNameInFromLineField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseCompanyNameInSubject {
            get {
                return this.useCompanyNameInSubjectField;
            }
            set {
                this.useCompanyNameInSubjectField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CustomsLine {
        
        private string descriptionField;
        
        private double quantityField;
        
        private decimal valueField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private string hSTariffNumberField;
        
        private string countryOfOriginField;
        
        public CustomsLine() {
            this.weightLbField = ((double)(0D));
            this.weightOzField = ((double)(0D));
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightLb {
            get {
                return this.weightLbField;
            }
            set {
                this.weightLbField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
        
        public string HSTariffNumber {
            get {
                return this.hSTariffNumberField;
            }
            set {
                this.hSTariffNumberField = value;
            }
        }
        
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomsV3))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CustomsV2 {
        
        private ContentTypeV2 contentTypeField;
        
        private string commentsField;
        
        private string licenseNumberField;
        
        private string certificateNumberField;
        
        private string invoiceNumberField;
        
        private string otherDescribeField;
        
        private CustomsLine[] customsLinesField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CustomsV3 : CustomsV2 {
        
        private string customsSignerField;
        
        public string CustomsSigner {
            get {
                return this.customsSignerField;
            }
            set {
                this.customsSignerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RefundStatusV1 {
        
        private string postageRefundIdField;
        
        private System.Nullable<int> claimNumberField;
        
        private System.DateTime requestDateField;
        
        private PostageRefundStatusV1 postageRefundStatusField;
        
        private System.Nullable<System.DateTime> estimatedPostageRefundCompletionDateField;
        
        private bool estimatedPostageRefundCompletionDateFieldSpecified;
        
        private decimal postageAmountRequestedField;
        
        private decimal postageAmountApprovedField;
        
        private string postageRefundResultField;
        
        private System.Nullable<PostageRefundStatusV1> insuranceRefundStatusField;
        
        private bool insuranceRefundStatusFieldSpecified;
        
        private System.Nullable<System.DateTime> estimatedInsuranceRefundCompletionDateField;
        
        private bool estimatedInsuranceRefundCompletionDateFieldSpecified;
        
        private System.Nullable<decimal> insuranceAmountRequestedField;
        
        private bool insuranceAmountRequestedFieldSpecified;
        
        private System.Nullable<decimal> insuranceAmountApprovedField;
        
        private bool insuranceAmountApprovedFieldSpecified;
        
        public string PostageRefundId {
            get {
                return this.postageRefundIdField;
            }
            set {
                this.postageRefundIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ClaimNumber {
            get {
                return this.claimNumberField;
            }
            set {
                this.claimNumberField = value;
            }
        }
        
        public System.DateTime RequestDate {
            get {
                return this.requestDateField;
            }
            set {
                this.requestDateField = value;
            }
        }
        
        public PostageRefundStatusV1 PostageRefundStatus {
            get {
                return this.postageRefundStatusField;
            }
            set {
                this.postageRefundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EstimatedPostageRefundCompletionDate {
            get {
                return this.estimatedPostageRefundCompletionDateField;
            }
            set {
                this.estimatedPostageRefundCompletionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedPostageRefundCompletionDateSpecified {
            get {
                return this.estimatedPostageRefundCompletionDateFieldSpecified;
            }
            set {
                this.estimatedPostageRefundCompletionDateFieldSpecified = value;
            }
        }
        
        public decimal PostageAmountRequested {
            get {
                return this.postageAmountRequestedField;
            }
            set {
                this.postageAmountRequestedField = value;
            }
        }
        
        public decimal PostageAmountApproved {
            get {
                return this.postageAmountApprovedField;
            }
            set {
                this.postageAmountApprovedField = value;
            }
        }
        
        public string PostageRefundResult {
            get {
                return this.postageRefundResultField;
            }
            set {
                this.postageRefundResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<PostageRefundStatusV1> InsuranceRefundStatus {
            get {
                return this.insuranceRefundStatusField;
            }
            set {
                this.insuranceRefundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceRefundStatusSpecified {
            get {
                return this.insuranceRefundStatusFieldSpecified;
            }
            set {
                this.insuranceRefundStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EstimatedInsuranceRefundCompletionDate {
            get {
                return this.estimatedInsuranceRefundCompletionDateField;
            }
            set {
                this.estimatedInsuranceRefundCompletionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedInsuranceRefundCompletionDateSpecified {
            get {
                return this.estimatedInsuranceRefundCompletionDateFieldSpecified;
            }
            set {
                this.estimatedInsuranceRefundCompletionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> InsuranceAmountRequested {
            get {
                return this.insuranceAmountRequestedField;
            }
            set {
                this.insuranceAmountRequestedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceAmountRequestedSpecified {
            get {
                return this.insuranceAmountRequestedFieldSpecified;
            }
            set {
                this.insuranceAmountRequestedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> InsuranceAmountApproved {
            get {
                return this.insuranceAmountApprovedField;
            }
            set {
                this.insuranceAmountApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceAmountApprovedSpecified {
            get {
                return this.insuranceAmountApprovedFieldSpecified;
            }
            set {
                this.insuranceAmountApprovedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferencesV1 {
        
        private string userNameField;
        
        private string costCodeField;
        
        private string memoField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string CostCode {
            get {
                return this.costCodeField;
            }
            set {
                this.costCodeField = value;
            }
        }
        
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PackageInfoV1 {
        
        private PackageTypeV6 packageTypeField;
        
        private int numberOfLabelsField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        public PackageInfoV1() {
            this.weightLbField = ((double)(0D));
            this.weightOzField = ((double)(0D));
        }
        
        public PackageTypeV6 PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        public int NumberOfLabels {
            get {
                return this.numberOfLabelsField;
            }
            set {
                this.numberOfLabelsField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightLb {
            get {
                return this.weightLbField;
            }
            set {
                this.weightLbField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServicesV1 {
        
        private ServiceType serviceTypeField;
        
        private decimal amountField;
        
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
}
