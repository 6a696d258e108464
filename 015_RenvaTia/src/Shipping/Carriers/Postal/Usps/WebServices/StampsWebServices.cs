namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AccountInfo {
        
        private int customerIDField;
        
        private int meterNumberField;
        
        private int userIDField;
        
        private PostageBalance postageBalanceField;
        
        private decimal maxPostageBalanceField;
        
        private string lPOCityField;
        
        private string lPOStateField;
        
        private string lPOZipField;
        
        private long accountIdField;
        
        private int corpIDField;
        
        private string storeIDField;
        
        private int costCodeLimitField;
        
        private int monthlyPostagePurchaseLimitField;
        
        private int maxUsersField;
        
        private CapabilitiesV8 capabilitiesField;
        
        private Address meterPhysicalAddressField;
        
        private ResubmissionStatus resubmitStatusField;
        
        private string resubmitCookieField;
        
        private int planIDField;
        
        private System.Nullable<int> pendingPlanIdField;

        private bool pendingPlanIdFieldSpecified;

        private string usernameField;
        
        private System.Nullable<RatesetType> ratesetTypeField;

        private bool ratesetTypeFieldSpecified;

        private System.Nullable<bool> uSPSRepField;

        private bool uSPSRepFieldSpecified;

        private AutoBuySettings autoBuySettingsField;

        public AccountInfo() {
            this.accountIdField = 0L;
            this.resubmitCookieField = "";
        }
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }

        public int MeterNumber {
            get {
                return this.meterNumberField;
            }
            set {
                this.meterNumberField = value;
            }
        }
        
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        public PostageBalance PostageBalance {
            get {
                return this.postageBalanceField;
            }
            set {
                this.postageBalanceField = value;
            }
        }

        public decimal MaxPostageBalance {
            get {
                return this.maxPostageBalanceField;
            }
            set {
                this.maxPostageBalanceField = value;
            }
        }
        
        public string LPOCity {
            get {
                return this.lPOCityField;
            }
            set {
                this.lPOCityField = value;
            }
        }
        
        public string LPOState {
            get {
                return this.lPOStateField;
            }
            set {
                this.lPOStateField = value;
            }
        }
        
        public string LPOZip {
            get {
                return this.lPOZipField;
            }
            set {
                this.lPOZipField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        public int CorpID {
            get {
                return this.corpIDField;
            }
            set {
                this.corpIDField = value;
            }
        }
        
        public string StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        public int CostCodeLimit {
            get {
                return this.costCodeLimitField;
            }
            set {
                this.costCodeLimitField = value;
            }
        }
        
        public int MonthlyPostagePurchaseLimit {
            get {
                return this.monthlyPostagePurchaseLimitField;
            }
            set {
                this.monthlyPostagePurchaseLimitField = value;
            }
        }
        
        public int MaxUsers {
            get {
                return this.maxUsersField;
            }
            set {
                this.maxUsersField = value;
            }
        }
        
        public CapabilitiesV8 Capabilities {
            get {
                return this.capabilitiesField;
            }
            set {
                this.capabilitiesField = value;
            }
        }
        
        public Address MeterPhysicalAddress {
            get {
                return this.meterPhysicalAddressField;
            }
            set {
                this.meterPhysicalAddressField = value;
            }
        }
        
        public ResubmissionStatus ResubmitStatus {
            get {
                return this.resubmitStatusField;
            }
            set {
                this.resubmitStatusField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResubmitCookie {
            get {
                return this.resubmitCookieField;
            }
            set {
                this.resubmitCookieField = value;
            }
        }
        
        public int PlanID {
            get {
                return this.planIDField;
            }
            set {
                this.planIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PendingPlanId {
            get {
                return this.pendingPlanIdField;
            }
            set {
                this.pendingPlanIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PendingPlanIdSpecified {
            get {
                return this.pendingPlanIdFieldSpecified;
            }
            set {
                this.pendingPlanIdFieldSpecified = value;
            }
        }
        
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<RatesetType> RatesetType {
            get {
                return this.ratesetTypeField;
            }
            set {
                this.ratesetTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatesetTypeSpecified {
            get {
                return this.ratesetTypeFieldSpecified;
            }
            set {
                this.ratesetTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> USPSRep {
            get {
                return this.uSPSRepField;
            }
            set {
                this.uSPSRepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USPSRepSpecified {
            get {
                return this.uSPSRepFieldSpecified;
            }
            set {
                this.uSPSRepFieldSpecified = value;
            }
        }
        
        public AutoBuySettings AutoBuySettings {
            get {
                return this.autoBuySettingsField;
            }
            set {
                this.autoBuySettingsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class NetStampV14 {
        
        private int rowField;
        
        private int columnField;
        
        private RateV18 rateField;

        public NetStampV14() {
        }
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
        
        public RateV18 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RateV18 {
        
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
        
        private AddOnTypeV7[][] requiresAllOfField;
        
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
        
        private AddOnV7[] addOnsField;
        
        private int effectiveWeightInOuncesField;
        
        private bool isIntraBMCField;
        
        private int zoneField;
        
        private int rateCategoryField;
        
        private string toStateField;
        
        private bool cubicPricingField;

        public RateV18() {
            this.amountField = ((decimal)(0.0m));
            this.maxAmountField = ((decimal)(0.0m));
            this.serviceTypeField = ServiceType.Unknown;
            this.weightLbField = ((double)(0));
            this.weightOzField = ((double)(0));
            this.packageTypeField = PackageTypeV6.Unknown;
            this.lengthField = ((double)(0));
            this.widthField = ((double)(0));
            this.heightField = ((double)(0));
            this.shipDateField = new System.DateTime(((long)(0)));
            this.deliveryDateField = new System.DateTime(((long)(0)));
            this.insuredValueField = ((decimal)(0.0m));
            this.registeredValueField = ((decimal)(0.0m));
            this.cODValueField = ((decimal)(0.0m));
            this.declaredValueField = ((decimal)(0.0m));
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
        
        [System.ComponentModel.DefaultValueAttribute(ServiceType.Unknown)]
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        public AddOnTypeV7[][] RequiresAllOf {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
        public System.DateTime ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01")]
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
        
        public AddOnV7[] AddOns {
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
                return this.cubicPricingField;
            }
            set {
                this.cubicPricingField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddOnV7 {
        
        private decimal amountField;
        
        private AddOnTypeV7 addOnTypeField;
        
        private AddOnTypeV7[][] requiresAllOfField;
        
        private AddOnTypeV7[] prohibitedWithAnyOfField;
        
        private string missingDataField;

        public AddOnV7() {
            this.amountField = ((decimal)(0.0m));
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
        
        public AddOnTypeV7 AddOnType {
            get {
                return this.addOnTypeField;
            }
            set {
                this.addOnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        public AddOnTypeV7[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        public AddOnTypeV7[] ProhibitedWithAnyOf {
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndiciumInfoV10 {
        
        private RateV18 rateField;
        
        private Address toField;
        
        private int costCodeIdField;

        public IndiciumInfoV10() {
            this.costCodeIdField = 0;
        }
        public RateV18 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public Address To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomsV3))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomsV2 {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomsV3 : CustomsV2 {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReferencesV1 {
        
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PackageInfoV1 {
        
        private PackageTypeV6 packageTypeField;
        
        private int numberOfLabelsField;
        
        private double weightLbField;
        
        private double weightOzField;

        public PackageInfoV1() {
            this.weightLbField = ((double)(0));
            this.weightOzField = ((double)(0));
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicesV5 {
        
        private ServiceType serviceTypeField;
        
        private decimal amountField;
        
        private int cubicPricingTierField;
        
        private bool isMetroRateField;
        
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
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2015/08/swsim/swsimV49")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ShipmentV7 {
        
        private string stampsTxIdField;
        
        private System.Nullable<ShipmentStatusV1> shipmentStatusField;

        private bool shipmentStatusFieldSpecified;

        private System.Nullable<System.DateTime> printDateField;

        private bool printDateFieldSpecified;

        private System.Nullable<System.DateTime> mailDateField;

        private bool mailDateFieldSpecified;

        private System.Nullable<System.DateTime> deliveredDateField;

        private bool deliveredDateFieldSpecified;

        private string trackingNumberField;
        
        private string scanFormIdField;
        
        private ServicesV5 serviceField;
        
        private AddOnV7[] addOnsField;
        
        private string fromZIPCodeField;
        
        private Address returnToField;
        
        private Address shipToField;
        
        private PackageInfoV1 packageInfoField;
        
        private ReferencesV1 referencesField;
        
        private System.Nullable<RefundTypeV1> refundTypeField;

        private bool refundTypeFieldSpecified;

        private RefundStatusV1 refundStatusField;
        
        private System.Nullable<System.DateTime> expiryDateField;

        private bool expiryDateFieldSpecified;

        private ServicesV5 reservedField;

        public ShipmentV7() {
        }
        public string StampsTxId {
            get {
                return this.stampsTxIdField;
            }
            set {
                this.stampsTxIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ShipmentStatusV1> ShipmentStatus {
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
        
        public string ScanFormId {
            get {
                return this.scanFormIdField;
            }
            set {
                this.scanFormIdField = value;
            }
        }
        
        public ServicesV5 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public AddOnV7[] AddOns {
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
        
        public PackageInfoV1 PackageInfo {
            get {
                return this.packageInfoField;
            }
            set {
                this.packageInfoField = value;
            }
        }
        
        public ReferencesV1 References {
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
        
        public ServicesV5 Reserved {
            get {
                return this.reservedField;
            }
            set {
                this.reservedField = value;
            }
        }
    }
}
