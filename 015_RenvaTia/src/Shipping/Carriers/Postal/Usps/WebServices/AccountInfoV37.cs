namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public partial class AccountInfoV37 {
        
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
        
        private CapabilitiesV27 capabilitiesField;
        
        private Address meterPhysicalAddressField;
        
        private ResubmissionStatus resubmitStatusField;
        
        private string resubmitCookieField;
        
        private int planIDField;
        
        private int? pendingPlanIdField;
        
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
        
        private bool facilityAssignedField;
        
        public AccountInfoV37() {
            this.accountIdField = ((long)(0));
            this.resubmitCookieField = "";
            this.facilityAssignedField = false;
        }
        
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
        public CapabilitiesV27 Capabilities {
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
        public int? PendingPlanId {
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
        public RatesetType? RatesetType {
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
        public bool? USPSRep {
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
        public decimal? OutstandingLabelBalance {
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
        public decimal? MaxOutstandingLabelBalance {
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
        public decimal? MaxParcelGuardInsuredValue {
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
    }
}
