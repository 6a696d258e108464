namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class AddOnV20 {
        
        private decimal amountField;
        
        private AddOnTypeV20 addOnTypeField;
        
        private string addOnDescriptionField;
        
        private AddOnTypeV20[][] requiresAllOfField;
        
        private AddOnTypeV20[] prohibitedWithAnyOfField;
        
        private string missingDataField;
        
        public AddOnV20() {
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
        
        public AddOnTypeV20 AddOnType {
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public AddOnTypeV20[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        public AddOnTypeV20[] ProhibitedWithAnyOf {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class SurchargeV6 {
        
        private decimal amountField;
        
        private SurchargeTypeV6 surchargeTypeField;
        
        public SurchargeV6() {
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
        
        public SurchargeTypeV6 SurchargeType {
            get {
                return this.surchargeTypeField;
            }
            set {
                this.surchargeTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class RefundStatusV1 {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class ReferencesV3 {
        
        private string userNameField;
        
        private string costCodeField;
        
        private string memoField;
        
        private string orderIdField;
        
        private string reference1Field;
        
        private string reference2Field;
        
        private string reference3Field;
        
        private string reference4Field;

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
        
        public string OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        public string Reference1 {
            get {
                return this.reference1Field;
            }
            set {
                this.reference1Field = value;
            }
        }
        
        public string Reference2 {
            get {
                return this.reference2Field;
            }
            set {
                this.reference2Field = value;
            }
        }
        
        public string Reference3 {
            get {
                return this.reference3Field;
            }
            set {
                this.reference3Field = value;
            }
        }
        
        public string Reference4 {
            get {
                return this.reference4Field;
            }
            set {
                this.reference4Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class PackageInfoV6 {
        
        private PackageTypeV11 packageTypeField;
        
        private int numberOfLabelsField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private System.Nullable<EntryFacilityV1> entryFacilityField;
        
        private bool entryFacilityFieldSpecified;
        
        private System.Nullable<SortTypeV1> sortTypeField;
        
        private bool sortTypeFieldSpecified;
        
        private System.Nullable<EnclosedServiceType> enclosedServiceTypeField;
        
        private bool enclosedServiceTypeFieldSpecified;
        
        private System.Nullable<EnclosedPackageType> enclosedPackageTypeField;
        
        private bool enclosedPackageTypeFieldSpecified;
        
        public PackageInfoV6() {
            this.weightLbField = 0D;
            this.weightOzField = 0D;
        }
        
        public PackageTypeV11 PackageType {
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EntryFacilityV1> EntryFacility {
            get {
                return this.entryFacilityField;
            }
            set {
                this.entryFacilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryFacilitySpecified {
            get {
                return this.entryFacilityFieldSpecified;
            }
            set {
                this.entryFacilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<SortTypeV1> SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortTypeSpecified {
            get {
                return this.sortTypeFieldSpecified;
            }
            set {
                this.sortTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnclosedServiceType> EnclosedServiceType {
            get {
                return this.enclosedServiceTypeField;
            }
            set {
                this.enclosedServiceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosedServiceTypeSpecified {
            get {
                return this.enclosedServiceTypeFieldSpecified;
            }
            set {
                this.enclosedServiceTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<EnclosedPackageType> EnclosedPackageType {
            get {
                return this.enclosedPackageTypeField;
            }
            set {
                this.enclosedPackageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnclosedPackageTypeSpecified {
            get {
                return this.enclosedPackageTypeFieldSpecified;
            }
            set {
                this.enclosedPackageTypeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class ServicesV23 {
        
        private ServiceType serviceTypeField;
        
        private decimal amountField;
        
        private int cubicPricingTierField;
        
        private bool isMetroRateField;
        
        private Carrier carrierField;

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
        
        public int CubicPricingTier {
            get {
                return this.cubicPricingTierField;
            }
            set {
                this.cubicPricingTierField = value;
            }
        }
        
        public bool IsMetroRate {
            get {
                return this.isMetroRateField;
            }
            set {
                this.isMetroRateField = value;
            }
        }
        
        public Carrier Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class ShipmentV41 {
        
        private string stampsTxIdField;
        
        private System.Nullable<ShipmentStatusV2> shipmentStatusField;
        
        private bool shipmentStatusFieldSpecified;
        
        private System.Nullable<System.DateTime> printDateField;
        
        private bool printDateFieldSpecified;
        
        private System.Nullable<System.DateTime> mailDateField;
        
        private bool mailDateFieldSpecified;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private bool deliveredDateFieldSpecified;
        
        private string trackingNumberField;
        
        private string returnTrackingNumberField;
        
        private string scanFormIdField;
        
        private ServicesV23 serviceField;
        
        private AddOnV20[] addOnsField;
        
        private string fromZIPCodeField;
        
        private Address returnToField;
        
        private Address shipToField;
        
        private PackageInfoV6 packageInfoField;
        
        private ReferencesV3 referencesField;
        
        private System.Nullable<RefundTypeV1> refundTypeField;
        
        private bool refundTypeFieldSpecified;
        
        private RefundStatusV1 refundStatusField;

        private System.Nullable<System.DateTime> expiryDateField;
        
        private bool expiryDateFieldSpecified;
        
        private ServicesV23 reservedField;
        
        private AdjustmentDetails adjustmentDetailsField;
        
        private PGClaimDetails claimDetailsField;
        
        private SurchargeV6[] surchargesField;
        
        private System.Nullable<int> labelCategoryField;
        
        private bool labelCategoryFieldSpecified;
        
        public string StampsTxId {
            get {
                return this.stampsTxIdField;
            }
            set {
                this.stampsTxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ShipmentStatusV2> ShipmentStatus {
            get {
                return this.shipmentStatusField;
            }
            set {
                this.shipmentStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipmentStatusSpecified {
            get {
                return this.shipmentStatusFieldSpecified;
            }
            set {
                this.shipmentStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PrintDate {
            get {
                return this.printDateField;
            }
            set {
                this.printDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintDateSpecified {
            get {
                return this.printDateFieldSpecified;
            }
            set {
                this.printDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MailDate {
            get {
                return this.mailDateField;
            }
            set {
                this.mailDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MailDateSpecified {
            get {
                return this.mailDateFieldSpecified;
            }
            set {
                this.mailDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveredDateSpecified {
            get {
                return this.deliveredDateFieldSpecified;
            }
            set {
                this.deliveredDateFieldSpecified = value;
            }
        }
        
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        public string ReturnTrackingNumber {
            get {
                return this.returnTrackingNumberField;
            }
            set {
                this.returnTrackingNumberField = value;
            }
        }

        public string ScanFormId {
            get {
                return this.scanFormIdField;
            }
            set {
                this.scanFormIdField = value;
            }
        }

        public ServicesV23 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }        
        
        public AddOnV20[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
            }
        }
        
        public string FromZIPCode {
            get {
                return this.fromZIPCodeField;
            }
            set {
                this.fromZIPCodeField = value;
            }
        }
        
        public Address ReturnTo {
            get {
                return this.returnToField;
            }
            set {
                this.returnToField = value;
            }
        }
        
        public Address ShipTo {
            get {
                return this.shipToField;
            }
            set {
                this.shipToField = value;
            }
        }
        
        public PackageInfoV6 PackageInfo {
            get {
                return this.packageInfoField;
            }
            set {
                this.packageInfoField = value;
            }
        }
        
        public ReferencesV3 References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<RefundTypeV1> RefundType {
            get {
                return this.refundTypeField;
            }
            set {
                this.refundTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundTypeSpecified {
            get {
                return this.refundTypeFieldSpecified;
            }
            set {
                this.refundTypeFieldSpecified = value;
            }
        }
        
        public RefundStatusV1 RefundStatus {
            get {
                return this.refundStatusField;
            }
            set {
                this.refundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified {
            get {
                return this.expiryDateFieldSpecified;
            }
            set {
                this.expiryDateFieldSpecified = value;
            }
        }
        
        public ServicesV23 Reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
        
        public AdjustmentDetails AdjustmentDetails {
            get {
                return this.adjustmentDetailsField;
            }
            set {
                this.adjustmentDetailsField = value;
            }
        }
        
        public PGClaimDetails ClaimDetails {
            get {
                return this.claimDetailsField;
            }
            set {
                this.claimDetailsField = value;
            }
        }
        
        public SurchargeV6[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LabelCategory {
            get {
                return this.labelCategoryField;
            }
            set {
                this.labelCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LabelCategorySpecified {
            get {
                return this.labelCategoryFieldSpecified;
            }
            set {
                this.labelCategoryFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Filters {
        
        private System.Nullable<System.DateTime> printDateMinField;
        
        private System.Nullable<System.DateTime> printDateMaxField;
        
        private bool printDateMaxFieldSpecified;
        
        private SearchFor[] searchCriteriaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PrintDateMin {
            get {
                return this.printDateMinField;
            }
            set {
                this.printDateMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> PrintDateMax {
            get {
                return this.printDateMaxField;
            }
            set {
                this.printDateMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintDateMaxSpecified {
            get {
                return this.printDateMaxFieldSpecified;
            }
            set {
                this.printDateMaxFieldSpecified = value;
            }
        }
        
        public SearchFor[] SearchCriteria {
            get {
                return this.searchCriteriaField;
            }
            set {
                this.searchCriteriaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class NotificationSetting {
        
        private System.Guid notificationSettingIdField;
        
        private NotificationSettingProperties notificationSettingPropertiesField;
        
        private string referenceField;

        public System.Guid NotificationSettingId {
            get {
                return this.notificationSettingIdField;
            }
            set {
                this.notificationSettingIdField = value;
            }
        }
        
        public NotificationSettingProperties NotificationSettingProperties {
            get {
                return this.notificationSettingPropertiesField;
            }
            set {
                this.notificationSettingPropertiesField = value;
            }
        }
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class NotificationSettingProperties {
        
        private Trigger[] triggersField;
        
        private EmailConfig emailConfigField;
        
        private System.Nullable<bool> allowSMSOptInField;
        
        private bool allowSMSOptInFieldSpecified;
        
        public Trigger[] Triggers {
            get {
                return this.triggersField;
            }
            set {
                this.triggersField = value;
            }
        }
        
        public EmailConfig EmailConfig {
            get {
                return this.emailConfigField;
            }
            set {
                this.emailConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AllowSMSOptIn {
            get {
                return this.allowSMSOptInField;
            }
            set {
                this.allowSMSOptInField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowSMSOptInSpecified {
            get {
                return this.allowSMSOptInFieldSpecified;
            }
            set {
                this.allowSMSOptInFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Trigger {
        
        private NotificationType notificationTypeField;
        
        private Channel[] channelsField;
        
        public NotificationType NotificationType {
            get {
                return this.notificationTypeField;
            }
            set {
                this.notificationTypeField = value;
            }
        }
        
        public Channel[] Channels {
            get {
                return this.channelsField;
            }
            set {
                this.channelsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class Channel {
        
        private ChannelType channelTypeField;
        
        public ChannelType ChannelType {
            get {
                return this.channelTypeField;
            }
            set {
                this.channelTypeField = value;
            }
        }
    }
}
