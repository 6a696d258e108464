namespace RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.Stamps {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.express1.com/2011/08")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RateV9 {
        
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
        
        private AddOnTypeV2[][] requiresAllOfField;
        
        private double lengthField;
        
        private double widthField;
        
        private double heightField;
        
        private System.DateTime shipDateField;
        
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
        
        private AddOnV2[] addOnsField;
        
        private int effectiveWeightInOuncesField;

        private bool isIntraBMCField;

        private int zoneField;

        private int rateCategoryField;

        private string toStateField;

        private bool cubicPricingField;

        /// <remarks/>
        public RateV9() {
            this.amountField = 0.0M;
            this.maxAmountField = 0.0M;
            this.serviceTypeField = RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.Stamps.ServiceType.Unknown;
            this.weightLbField = 0D;
            this.weightOzField = 0D;
            this.packageTypeField = PackageTypeV6.Unknown;
            this.lengthField = 0D;
            this.widthField = 0D;
            this.heightField = 0D;
            this.shipDateField = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.insuredValueField = 0.0M;
            this.registeredValueField = 0.0M;
            this.cODValueField = 0.0M;
            this.declaredValueField = 0.0M;
            this.nonMachinableField = false;
            this.rectangularShapedField = true;
            this.effectiveWeightInOuncesField = 0;
            this.isIntraBMCField = false;
            this.zoneField = 0;
            this.rateCategoryField = 0;
            this.toStateField = "";
            this.cubicPricingField = false;
        }
        
        /// <remarks/>
        public string FromZIPCode {
            get {
                return this.fromZIPCodeField;
            }
            set {
                this.fromZIPCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ToZIPCode {
            get {
                return this.toZIPCodeField;
            }
            set {
                this.toZIPCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ToCountry {
            get {
                return this.toCountryField;
            }
            set {
                this.toCountryField = value;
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
        [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.Stamps.ServiceType.Unknown)]
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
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
        [System.ComponentModel.DefaultValueAttribute(PackageTypeV6.Unknown)]
        public PackageTypeV6 PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf", IsNullable=false, NestingLevel=1)]
        public AddOnTypeV2[][] RequiresAllOf {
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
        [System.ComponentModel.DefaultValueAttribute(typeof(System.DateTime), "0001-01-01T00:00:00")]
        public System.DateTime ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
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
        public AddOnV2[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsIntraBMC {
            get {
                return this.isIntraBMCField;
            }
            set {
                this.isIntraBMCField = value;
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ToState {
            get {
                return this.toStateField;
            }
            set {
                this.toStateField = value;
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
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateIndiciumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateIndiciumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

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
        public RateV9 Rate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RateV9)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public System.Guid StampsTxID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public string URL {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public PostageBalance PostageBalance {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PostageBalance)(this.results[6]));
            }
        }
        
        /// <remarks/>
        public string Mac {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[7]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateTestIndiciumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateTestIndiciumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
        public RateV9 Rate {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RateV9)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string URL {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CleanseAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CleanseAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
        
        public Address Address {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Address)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public bool AddressMatch {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public bool CityStateZipOK {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public ResidentialDeliveryIndicatorType ResidentialDeliveryIndicator {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ResidentialDeliveryIndicatorType)(this.results[4]));
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> IsPOBox {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<bool>)(this.results[5]));
            }
        }
        
        /// <remarks/>
        public Address[] CandidateAddresses {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Address[])(this.results[6]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PurchasePostageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PurchasePostageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
        public int TransactionID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public PostageBalance PostageBalance {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PostageBalance)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public string RejectionReason {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[4]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PurchasePostageViaProPayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PurchasePostageViaProPayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
        public int TransactionID {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public PostageBalance PostageBalance {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PostageBalance)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public string RejectionReason {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[4]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateScanFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateScanFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
        public string[] ScanFormIds {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string[] Urls {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[2]));
            }
        }
    }
}
