namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2021/01/swsim/SwsimV111")]
    public partial class AccountInfoV54
    {
        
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
        
        private CapabilitiesV41 capabilitiesField;
        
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
        
        private ConfiguredCarriers[] configuredCarriersField;
        
        private PickupCarrier gPPickupCarrierField;
        
        private string mailingZipCodeField;
        
        private string balanceIDField;
        
        public AccountInfoV54() {
            this.accountIdField = ((long)(0));
            this.resubmitCookieField = "";
            this.facilityAssignedField = false;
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
        
        public CapabilitiesV41 Capabilities {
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
        
        public string RateToken {
            get {
                return this.rateTokenField;
            }
            set {
                this.rateTokenField = value;
            }
        }
        
        public string CustomerData {
            get {
                return this.customerDataField;
            }
            set {
                this.customerDataField = value;
            }
        }
        
        public Terms Terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> OutstandingLabelBalance {
            get {
                return this.outstandingLabelBalanceField;
            }
            set {
                this.outstandingLabelBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutstandingLabelBalanceSpecified {
            get {
                return this.outstandingLabelBalanceFieldSpecified;
            }
            set {
                this.outstandingLabelBalanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaxOutstandingLabelBalance {
            get {
                return this.maxOutstandingLabelBalanceField;
            }
            set {
                this.maxOutstandingLabelBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxOutstandingLabelBalanceSpecified {
            get {
                return this.maxOutstandingLabelBalanceFieldSpecified;
            }
            set {
                this.maxOutstandingLabelBalanceFieldSpecified = value;
            }
        }
        
        public string Merchant {
            get {
                return this.merchantField;
            }
            set {
                this.merchantField = value;
            }
        }
        
        public string MeterProvider {
            get {
                return this.meterProviderField;
            }
            set {
                this.meterProviderField = value;
            }
        }
        
        public int MaxImageCount {
            get {
                return this.maxImageCountField;
            }
            set {
                this.maxImageCountField = value;
            }
        }
        
        public string SEApiToken {
            get {
                return this.sEApiTokenField;
            }
            set {
                this.sEApiTokenField = value;
            }
        }
        
        public PickupCarrier GAPickupCarrier {
            get {
                return this.gAPickupCarrierField;
            }
            set {
                this.gAPickupCarrierField = value;
            }
        }
        
        public string LocalCurrency {
            get {
                return this.localCurrencyField;
            }
            set {
                this.localCurrencyField = value;
            }
        }

        public bool HasPOURMailerID {
            get {
                return this.hasPOURMailerIDField;
            }
            set {
                this.hasPOURMailerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> MaxParcelGuardInsuredValue {
            get {
                return this.maxParcelGuardInsuredValueField;
            }
            set {
                this.maxParcelGuardInsuredValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxParcelGuardInsuredValueSpecified {
            get {
                return this.maxParcelGuardInsuredValueFieldSpecified;
            }
            set {
                this.maxParcelGuardInsuredValueFieldSpecified = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool FacilityAssigned {
            get {
                return this.facilityAssignedField;
            }
            set {
                this.facilityAssignedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ConfiguredCarrier")]
        public ConfiguredCarriers[] ConfiguredCarriers {
            get {
                return this.configuredCarriersField;
            }
            set {
                this.configuredCarriersField = value;
            }
        }
        
        public PickupCarrier GPPickupCarrier {
            get {
                return this.gPPickupCarrierField;
            }
            set {
                this.gPPickupCarrierField = value;
            }
        }
        
        public string MailingZipCode {
            get {
                return this.mailingZipCodeField;
            }
            set {
                this.mailingZipCodeField = value;
            }
        }
        
        public string BalanceID {
            get {
                return this.balanceIDField;
            }
            set {
                this.balanceIDField = value;
            }
        }
    }
}
