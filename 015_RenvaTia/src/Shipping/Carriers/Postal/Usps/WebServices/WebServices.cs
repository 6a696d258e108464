namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135")]
    public class AccountInfoV65 {
        
        private int customerIDField;
        
        private int meterNumberField;
        
        private int userIDField;
        
        private PostageBalance postageBalanceField;
        
        private decimal maxPostageBalanceField;
        
        private string lPOCityField;
        
        private string lPOStateField;
        
        private string lPOZipField;

        private long accountIdField = 0;

        private int corpIDField;

        private string storeIDField;

        private int costCodeLimitField;

        private int monthlyPostagePurchaseLimitField;

        private int maxUsersField;

        private CapabilitiesV50 capabilitiesField;
        
        private Address meterPhysicalAddressField;
        
        private ResubmissionStatus resubmitStatusField;

        private string resubmitCookieField = "";

        private int planIDField;
        
        private System.Nullable<int> pendingPlanIdField;
        
        private bool pendingPlanIdFieldSpecified;
        
        private string usernameField;
        
        private System.Nullable<RatesetType> ratesetTypeField;
        
        private bool ratesetTypeFieldSpecified;
        
        private System.Nullable<bool> uSPSRepField;
        
        private bool uSPSRepFieldSpecified;
        
        private AutoBuySettings autoBuySettingsField;
        
        private string rateTokenField;
        
        private string customerDataField;
        
        private Terms termsField;
        
        private System.Nullable<decimal> outstandingLabelBalanceField;
        
        private bool outstandingLabelBalanceFieldSpecified;
        
        private System.Nullable<decimal> maxOutstandingLabelBalanceField;
        
        private bool maxOutstandingLabelBalanceFieldSpecified;
        
        private string merchantField;
        
        private string meterProviderField;
        
        private int maxImageCountField;
        
        private string sEApiTokenField;
        
        private PickupCarrier gAPickupCarrierField;
        
        private string localCurrencyField;
        
        private bool hasPOURMailerIDField;
        
        private System.Nullable<decimal> maxParcelGuardInsuredValueField;
        
        private bool maxParcelGuardInsuredValueFieldSpecified;

        private bool facilityAssignedField = false;
        
        private ConfiguredCarriers[] configuredCarriersField;
        
        private PickupCarrier gPPickupCarrierField;
        
        private string mailingZipCodeField;
        
        private string balanceIDField;
        
        private bool brandedExternalPrintsField;
        
        private string customerGroupField;
        
        /// <remarks/>
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        /// <remarks/>
        public int MeterNumber {
            get {
                return this.meterNumberField;
            }
            set {
                this.meterNumberField = value;
            }
        }
        
        /// <remarks/>
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public PostageBalance PostageBalance {
            get {
                return this.postageBalanceField;
            }
            set {
                this.postageBalanceField = value;
            }
        }
        
        /// <remarks/>
        public decimal MaxPostageBalance {
            get {
                return this.maxPostageBalanceField;
            }
            set {
                this.maxPostageBalanceField = value;
            }
        }
        
        /// <remarks/>
        public string LPOCity {
            get {
                return this.lPOCityField;
            }
            set {
                this.lPOCityField = value;
            }
        }
        
        /// <remarks/>
        public string LPOState {
            get {
                return this.lPOStateField;
            }
            set {
                this.lPOStateField = value;
            }
        }
        
        /// <remarks/>
        public string LPOZip {
            get {
                return this.lPOZipField;
            }
            set {
                this.lPOZipField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        /// <remarks/>
        public int CorpID {
            get {
                return this.corpIDField;
            }
            set {
                this.corpIDField = value;
            }
        }
        
        /// <remarks/>
        public string StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        /// <remarks/>
        public int CostCodeLimit {
            get {
                return this.costCodeLimitField;
            }
            set {
                this.costCodeLimitField = value;
            }
        }
        
        /// <remarks/>
        public int MonthlyPostagePurchaseLimit {
            get {
                return this.monthlyPostagePurchaseLimitField;
            }
            set {
                this.monthlyPostagePurchaseLimitField = value;
            }
        }
        
        /// <remarks/>
        public int MaxUsers {
            get {
                return this.maxUsersField;
            }
            set {
                this.maxUsersField = value;
            }
        }
        
        /// <remarks/>
        public CapabilitiesV50 Capabilities {
            get {
                return this.capabilitiesField;
            }
            set {
                this.capabilitiesField = value;
            }
        }
        
        /// <remarks/>
        public Address MeterPhysicalAddress {
            get {
                return this.meterPhysicalAddressField;
            }
            set {
                this.meterPhysicalAddressField = value;
            }
        }
        
        /// <remarks/>
        public ResubmissionStatus ResubmitStatus {
            get {
                return this.resubmitStatusField;
            }
            set {
                this.resubmitStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResubmitCookie {
            get {
                return this.resubmitCookieField;
            }
            set {
                this.resubmitCookieField = value;
            }
        }
        
        /// <remarks/>
        public int PlanID {
            get {
                return this.planIDField;
            }
            set {
                this.planIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PendingPlanId {
            get {
                return this.pendingPlanIdField;
            }
            set {
                this.pendingPlanIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PendingPlanIdSpecified {
            get {
                return this.pendingPlanIdFieldSpecified;
            }
            set {
                this.pendingPlanIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<RatesetType> RatesetType {
            get {
                return this.ratesetTypeField;
            }
            set {
                this.ratesetTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatesetTypeSpecified {
            get {
                return this.ratesetTypeFieldSpecified;
            }
            set {
                this.ratesetTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> USPSRep {
            get {
                return this.uSPSRepField;
            }
            set {
                this.uSPSRepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USPSRepSpecified {
            get {
                return this.uSPSRepFieldSpecified;
            }
            set {
                this.uSPSRepFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AutoBuySettings AutoBuySettings {
            get {
                return this.autoBuySettingsField;
            }
            set {
                this.autoBuySettingsField = value;
            }
        }
        
        /// <remarks/>
        public string RateToken {
            get {
                return this.rateTokenField;
            }
            set {
                this.rateTokenField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerData {
            get {
                return this.customerDataField;
            }
            set {
                this.customerDataField = value;
            }
        }
        
        /// <remarks/>
        public Terms Terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OutstandingLabelBalance {
            get {
                return this.outstandingLabelBalanceField;
            }
            set {
                this.outstandingLabelBalanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutstandingLabelBalanceSpecified {
            get {
                return this.outstandingLabelBalanceFieldSpecified;
            }
            set {
                this.outstandingLabelBalanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaxOutstandingLabelBalance {
            get {
                return this.maxOutstandingLabelBalanceField;
            }
            set {
                this.maxOutstandingLabelBalanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxOutstandingLabelBalanceSpecified {
            get {
                return this.maxOutstandingLabelBalanceFieldSpecified;
            }
            set {
                this.maxOutstandingLabelBalanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Merchant {
            get {
                return this.merchantField;
            }
            set {
                this.merchantField = value;
            }
        }
        
        /// <remarks/>
        public string MeterProvider {
            get {
                return this.meterProviderField;
            }
            set {
                this.meterProviderField = value;
            }
        }
        
        /// <remarks/>
        public int MaxImageCount {
            get {
                return this.maxImageCountField;
            }
            set {
                this.maxImageCountField = value;
            }
        }
        
        /// <remarks/>
        public string SEApiToken {
            get {
                return this.sEApiTokenField;
            }
            set {
                this.sEApiTokenField = value;
            }
        }
        
        /// <remarks/>
        public PickupCarrier GAPickupCarrier {
            get {
                return this.gAPickupCarrierField;
            }
            set {
                this.gAPickupCarrierField = value;
            }
        }
        
        /// <remarks/>
        public string LocalCurrency {
            get {
                return this.localCurrencyField;
            }
            set {
                this.localCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public bool HasPOURMailerID {
            get {
                return this.hasPOURMailerIDField;
            }
            set {
                this.hasPOURMailerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaxParcelGuardInsuredValue {
            get {
                return this.maxParcelGuardInsuredValueField;
            }
            set {
                this.maxParcelGuardInsuredValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxParcelGuardInsuredValueSpecified {
            get {
                return this.maxParcelGuardInsuredValueFieldSpecified;
            }
            set {
                this.maxParcelGuardInsuredValueFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool FacilityAssigned {
            get {
                return this.facilityAssignedField;
            }
            set {
                this.facilityAssignedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ConfiguredCarrier")]
        public ConfiguredCarriers[] ConfiguredCarriers {
            get {
                return this.configuredCarriersField;
            }
            set {
                this.configuredCarriersField = value;
            }
        }
        
        /// <remarks/>
        public PickupCarrier GPPickupCarrier {
            get {
                return this.gPPickupCarrierField;
            }
            set {
                this.gPPickupCarrierField = value;
            }
        }
        
        /// <remarks/>
        public string MailingZipCode {
            get {
                return this.mailingZipCodeField;
            }
            set {
                this.mailingZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BalanceID {
            get {
                return this.balanceIDField;
            }
            set {
                this.balanceIDField = value;
            }
        }
        
        /// <remarks/>
        public bool BrandedExternalPrints {
            get {
                return this.brandedExternalPrintsField;
            }
            set {
                this.brandedExternalPrintsField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerGroup {
            get {
                return this.customerGroupField;
            }
            set {
                this.customerGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135")]
    public class NetStampV42 {
        
        private int rowField;
        
        private int columnField;
        
        private RateV46 rateField;
        
        /// <remarks/>
        public int Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        /// <remarks/>
        public int Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
        
        /// <remarks/>
        public RateV46 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135")]
    public class RateV46 {
        
        private Address fromField;
        
        private Address toField;
        
        private decimal amountField;
        
        private decimal maxAmountField;
        
        private ServiceType serviceTypeField;
        
        private string serviceDescriptionField;
        
        private string printLayoutField;
        
        private string deliverDaysField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private PackageTypeV11 packageTypeField;
        
        private AddOnTypeV20[][] requiresAllOfField;
        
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
        
        private AddOnV20[] addOnsField;
        
        private SurchargeV5[] surchargesField;
        
        private int effectiveWeightInOuncesField;
        
        private int zoneField;
        
        private int rateCategoryField;
        
        private bool cubicPricingField;
        
        private ContentTypeV2 contentTypeField;
        
        private bool contentTypeFieldSpecified;
        
        private EntryFacilityV1 entryFacilityField;
        
        private SortTypeV1 sortTypeField;

        public RateV46() {
            this.amountField = decimal.Parse("0.0", System.Globalization.CultureInfo.InvariantCulture);
            this.maxAmountField = decimal.Parse("0.0", System.Globalization.CultureInfo.InvariantCulture);
            this.serviceTypeField = ServiceType.Unknown;
            this.weightLbField = 0D;
            this.weightOzField = 0D;
            this.packageTypeField = PackageTypeV11.Unknown;
            this.lengthField = 0D;
            this.widthField = 0D;
            this.heightField = 0D;
            this.shipDateField = new System.DateTime(1, 1, 1);
            this.deliveryDateField = new System.DateTime(1, 1, 1);
            this.insuredValueField = decimal.Parse("0.0", System.Globalization.CultureInfo.InvariantCulture);
            this.registeredValueField = decimal.Parse("0.0", System.Globalization.CultureInfo.InvariantCulture);
            this.cODValueField = decimal.Parse("0.0", System.Globalization.CultureInfo.InvariantCulture);
            this.declaredValueField = decimal.Parse("0.0", System.Globalization.CultureInfo.InvariantCulture);
            this.nonMachinableField = false;
            this.rectangularShapedField = true;
            this.effectiveWeightInOuncesField = 0;
            this.zoneField = 0;
            this.rateCategoryField = 0;
            this.cubicPricingField = false;
            this.entryFacilityField = EntryFacilityV1.Unknown;
            this.sortTypeField = SortTypeV1.Unknown;
        }
        
        /// <remarks/>
        public Address From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        public Address To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal MaxAmount {
            get {
                return this.maxAmountField;
            }
            set {
                this.maxAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(ServiceType.Unknown)]
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceDescription {
            get {
                return this.serviceDescriptionField;
            }
            set {
                this.serviceDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string PrintLayout {
            get {
                return this.printLayoutField;
            }
            set {
                this.printLayoutField = value;
            }
        }
        
        /// <remarks/>
        public string DeliverDays {
            get {
                return this.deliverDaysField;
            }
            set {
                this.deliverDaysField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightLb {
            get {
                return this.weightLbField;
            }
            set {
                this.weightLbField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(PackageTypeV11.Unknown)]
        public PackageTypeV11 PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal InsuredValue {
            get {
                return this.insuredValueField;
            }
            set {
                this.insuredValueField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal RegisteredValue {
            get {
                return this.registeredValueField;
            }
            set {
                this.registeredValueField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal CODValue {
            get {
                return this.cODValueField;
            }
            set {
                this.cODValueField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal DeclaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool NonMachinable {
            get {
                return this.nonMachinableField;
            }
            set {
                this.nonMachinableField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool RectangularShaped {
            get {
                return this.rectangularShapedField;
            }
            set {
                this.rectangularShapedField = value;
            }
        }
        
        /// <remarks/>
        public string Prohibitions {
            get {
                return this.prohibitionsField;
            }
            set {
                this.prohibitionsField = value;
            }
        }
        
        /// <remarks/>
        public string Restrictions {
            get {
                return this.restrictionsField;
            }
            set {
                this.restrictionsField = value;
            }
        }
        
        /// <remarks/>
        public string Observations {
            get {
                return this.observationsField;
            }
            set {
                this.observationsField = value;
            }
        }
        
        /// <remarks/>
        public string Regulations {
            get {
                return this.regulationsField;
            }
            set {
                this.regulationsField = value;
            }
        }
        
        /// <remarks/>
        public string GEMNotes {
            get {
                return this.gEMNotesField;
            }
            set {
                this.gEMNotesField = value;
            }
        }
        
        /// <remarks/>
        public string MaxDimensions {
            get {
                return this.maxDimensionsField;
            }
            set {
                this.maxDimensionsField = value;
            }
        }
        
        /// <remarks/>
        public string DimWeighting {
            get {
                return this.dimWeightingField;
            }
            set {
                this.dimWeightingField = value;
            }
        }
        
        /// <remarks/>
        public AddOnV20[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
            }
        }
        
        /// <remarks/>
        public SurchargeV5[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int EffectiveWeightInOunces {
            get {
                return this.effectiveWeightInOuncesField;
            }
            set {
                this.effectiveWeightInOuncesField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int RateCategory {
            get {
                return this.rateCategoryField;
            }
            set {
                this.rateCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CubicPricing {
            get {
                return this.cubicPricingField;
            }
            set {
                this.cubicPricingField = value;
            }
        }
        
        /// <remarks/>
        public ContentTypeV2 ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContentTypeSpecified {
            get {
                return this.contentTypeFieldSpecified;
            }
            set {
                this.contentTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(EntryFacilityV1.Unknown)]
        public EntryFacilityV1 EntryFacility {
            get {
                return this.entryFacilityField;
            }
            set {
                this.entryFacilityField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(SortTypeV1.Unknown)]
        public SortTypeV1 SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2023/07/swsim/SwsimV135")]
    public class IndiciumInfoV39 {

        private RateV46 rateField;
        
        private Address returnAddressField;
        
        private int costCodeIdField;
        
        /// <remarks/>
        public RateV46 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        /// <remarks/>
        public Address ReturnAddress {
            get {
                return this.returnAddressField;
            }
            set {
                this.returnAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CostCodeId {
            get {
                return this.costCodeIdField;
            }
            set {
                this.costCodeIdField = value;
            }
        }
        
        public IndiciumInfoV39() {
            this.costCodeIdField = 0;
        }
    }
}
