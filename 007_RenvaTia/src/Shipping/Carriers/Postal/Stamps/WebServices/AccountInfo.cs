namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2013/05/swsim/swsimv29")]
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
        
        private int meterBalanceLimitField;
        
        private int monthlyPostagePurchaseLimitField;
        
        private int maxUsersField;
        
        private CapabilitiesV7 capabilitiesField;
        
        private Address meterPhysicalAddressField;
        
        private ResubmissionStatus resubmitStatusField;
        
        private string resubmitCookieField;
        
        private int planIDField;
        
        private System.Nullable<int> pendingPlanIdField;
        
        private bool pendingPlanIdFieldSpecified;
        
        public AccountInfo() {
            this.accountIdField = ((long)(0));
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
        
        public int MeterBalanceLimit {
            get {
                return this.meterBalanceLimitField;
            }
            set {
                this.meterBalanceLimitField = value;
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
        
        public CapabilitiesV7 Capabilities {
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
    }
}
