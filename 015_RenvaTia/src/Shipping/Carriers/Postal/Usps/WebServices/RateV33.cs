namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/12/swsim/SwsimV90")]
    public partial class RateV33 {
        
        private string fromZIPCodeField;
        
        private string toZIPCodeField;
        
        private string toCountryField;
        
        private decimal amountField;
        
        private decimal maxAmountField;
        
        private ServiceType serviceTypeField;
        
        private string serviceDescriptionField;
        
        private string printLayoutField;
        
        private string deliverDaysField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private PackageTypeV10 packageTypeField;
        
        private AddOnTypeV16[][] requiresAllOfField;
        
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
        
        private AddOnV16[] addOnsField;
        
        private SurchargeV2[] surchargesField;
        
        private int effectiveWeightInOuncesField;
        
        private int zoneField;
        
        private int rateCategoryField;
        
        private string toCityField;

        private string toStateField;
        
        private bool cubicPricingField;
        
        private ContentTypeV2 contentTypeField;
        
        private bool contentTypeFieldSpecified;
        
        private EntryFacilityV1 entryFacilityField;
        
        private SortTypeV1 sortTypeField;

        public RateV33() {
            this.amountField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.maxAmountField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.serviceTypeField = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType.Unknown;
            this.weightLbField = 0D;
            this.weightOzField = 0D;
            this.packageTypeField = PackageTypeV10.Unknown;
            this.lengthField = 0D;
            this.widthField = 0D;
            this.heightField = 0D;
            this.shipDateField = new System.DateTime(0);
            this.deliveryDateField = new System.DateTime(0);
            this.insuredValueField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.registeredValueField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.cODValueField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.declaredValueField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.nonMachinableField = false;
            this.rectangularShapedField = true;
            this.effectiveWeightInOuncesField = 0;
            this.zoneField = 0;
            this.rateCategoryField = 0;
            this.toCityField = "";
            this.toStateField = "";
            this.cubicPricingField = false;
            this.entryFacilityField = EntryFacilityV1.Unknown;
            this.sortTypeField = SortTypeV1.Unknown;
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
        [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ServiceType.Unknown)]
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
        [System.ComponentModel.DefaultValueAttribute(PackageTypeV10.Unknown)]
        public PackageTypeV10 PackageType {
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
        public AddOnTypeV16[][] RequiresAllOf {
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
        public AddOnV16[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
            }
        }
        
        /// <remarks/>
        public SurchargeV2[] Surcharges {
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
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ToCity {
            get {
                return this.toCityField;
            }
            set {
                this.toCityField = value;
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
}
