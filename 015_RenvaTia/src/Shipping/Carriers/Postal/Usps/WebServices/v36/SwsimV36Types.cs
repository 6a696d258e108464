namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.v36 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class MachineInfo {
        
        private string iPAddressField;
        
        private string macAddressField;
        
        private FP fpField;
        
        /// <remarks/>
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        /// <remarks/>
        public string MacAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
            }
        }
        
        /// <remarks/>
        public FP FP {
            get {
                return this.fpField;
            }
            set {
                this.fpField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class Plan {
        private int planIdField;
        private string planNameField;
        private decimal monthlyBaseFeeField;

        public int PlanId {
            get { return this.planIdField; }
            set { this.planIdField = value; }
        }

        public string PlanName {
            get { return this.planNameField; }
            set { this.planNameField = value; }
        }

        public decimal MonthlyBaseFee {
            get { return this.monthlyBaseFeeField; }
            set { this.monthlyBaseFeeField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class NetStampsImage {
        private string imageNameField;
        private int imageIDField;
        private string imageCategoryField;
        private string imageDescriptionField;
        private string imageUrlField;
        private int imageIndexField;
        private NetStampsImageType imageTypeField;
        private bool previewOnlyField;
        private Plan[] plansUpgradeToPrintImageField;

        public string ImageName {get { return this.imageNameField; } set { this.imageNameField = value; }}
        public int ImageID {get { return this.imageIDField; } set { this.imageIDField = value; }}
        public string ImageCategory {get { return this.imageCategoryField; } set { this.imageCategoryField = value; }}
        public string ImageDescription {get { return this.imageDescriptionField; } set { this.imageDescriptionField = value; }}
        public string ImageUrl {get { return this.imageUrlField; } set { this.imageUrlField = value; }}
        public int ImageIndex {get { return this.imageIndexField; } set { this.imageIndexField = value; }}
        public NetStampsImageType ImageType {get { return this.imageTypeField; } set { this.imageTypeField = value; }}
        public bool PreviewOnly {get { return this.previewOnlyField; } set { this.previewOnlyField = value; }}
        public Plan[] PlansUpgradeToPrintImage {get { return this.plansUpgradeToPrintImageField; } set { this.plansUpgradeToPrintImageField = value; }}
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class DpvFootnote {
        private string valueField;
        public string Value {get { return this.valueField; } set { this.valueField = value; }}
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class Footnote {
        private string valueField;
        public string Value {get { return this.valueField; } set { this.valueField = value; }}
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class StatusCodes {
        private int returnCodeField;
        private Footnote[] footnotesField;
        private DpvFootnote[] dpvFootnotesField;
        private int[] sdcFootnotesField;
        
        public int ReturnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        /// <remarks/>
        public Footnote[] Footnotes {
            get {
                return this.footnotesField;
            }
            set {
                this.footnotesField = value;
            }
        }
        
        /// <remarks/>
        public DpvFootnote[] DpvFootnotes {
            get {
                return this.dpvFootnotesField;
            }
            set {
                this.dpvFootnotesField = value;
            }
        }
        
        /// <remarks/>
        public int[] SdcFootnotes {
            get {
                return this.sdcFootnotesField;
            }
            set {
                this.sdcFootnotesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class StoreShippingMethodOption {
        private StoreShippingMethodType storeShippingMethodField;

        private int storeDeliveryTimeMinimumField;

        private int storeDeliveryTimeMaximumField;

        private Sku[] skusField;

        private decimal storeProductTotalField;

        private decimal storeProductDiscountField;

        private decimal storeShippingAmountField;

        private decimal storeTaxTotalField;

        private decimal storeOrderTotalField;

        public StoreShippingMethodOption() {
            this.storeProductTotalField = 0.0M;
            this.storeProductDiscountField = 0.0M;
            this.storeShippingAmountField = 0.0M;
            this.storeTaxTotalField = 0.0M;
            this.storeOrderTotalField = 0.0M;
        }

        public StoreShippingMethodType StoreShippingMethod {
            get {
                return this.storeShippingMethodField;
            }
            set {
                this.storeShippingMethodField = value;
            }
        }
        
        /// <remarks/>
        public int StoreDeliveryTimeMinimum {
            get {
                return this.storeDeliveryTimeMinimumField;
            }
            set {
                this.storeDeliveryTimeMinimumField = value;
            }
        }
        
        /// <remarks/>
        public int StoreDeliveryTimeMaximum {
            get {
                return this.storeDeliveryTimeMaximumField;
            }
            set {
                this.storeDeliveryTimeMaximumField = value;
            }
        }
        
        /// <remarks/>
        public Sku[] Skus {
            get {
                return this.skusField;
            }
            set {
                this.skusField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreProductTotal {
            get {
                return this.storeProductTotalField;
            }
            set {
                this.storeProductTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreProductDiscount {
            get {
                return this.storeProductDiscountField;
            }
            set {
                this.storeProductDiscountField = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreShippingAmount {
            get {
                return this.storeShippingAmountField;
            }
            set {
                this.storeShippingAmountField = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreTaxTotal {
            get {
                return this.storeTaxTotalField;
            }
            set {
                this.storeTaxTotalField = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreOrderTotal {
            get {
                return this.storeOrderTotalField;
            }
            set {
                this.storeOrderTotalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class Sku {
        private string idField;
        private int quantityField;
        private decimal skuSubTotalField;

        public Sku() {
            this.quantityField = 0;
            this.skuSubTotalField = 0.0M;
        }

        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal SkuSubTotal {
            get {
                return this.skuSubTotalField;
            }
            set {
                this.skuSubTotalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class CountryInfo {
        private string nameField;
        private string isoCodeField;

        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string IsoCode {
            get { return this.isoCodeField; }
            set { this.isoCodeField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class IndiciumInfoV6 {
        private RateV14 rateField;
        private Address toField;
        private int costCodeIdField;

        public IndiciumInfoV6() {
            this.costCodeIdField = 0;
        }

        /// <remarks/>
        public RateV14 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class RateV14 {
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

        public RateV14()
        {
            this.amountField = 0.0M;
            this.maxAmountField = 0.0M;
            this.serviceTypeField = ServiceType.Unknown;
            this.weightLbField = 0;
            this.weightOzField = 0;
            this.packageTypeField = PackageTypeV6.Unknown;
            this.lengthField = 0;
            this.widthField = 0;
            this.heightField = 0;
            this.shipDateField = new System.DateTime(0L);
            this.deliveryDateField = new System.DateTime(0L);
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
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        public AddOnTypeV6[][] RequiresAllOf {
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
                return this.cubicPricingField;
            }
            set {
                this.cubicPricingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class AddOnV6 {
        private decimal amountField;
        private AddOnTypeV6 addOnTypeField;
        private AddOnTypeV6[][] requiresAllOfField;
        private AddOnTypeV6[] prohibitedWithAnyOfField;
        private string missingDataField;

        public AddOnV6() {
            this.amountField = 0.0M;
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
        public AddOnTypeV6 AddOnType {
            get {
                return this.addOnTypeField;
            }
            set {
                this.addOnTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        public AddOnTypeV6[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        /// <remarks/>
        public AddOnTypeV6[] ProhibitedWithAnyOf {
            get {
                return this.prohibitedWithAnyOfField;
            }
            set {
                this.prohibitedWithAnyOfField = value;
            }
        }
        
        /// <remarks/>
        public string MissingData {
            get {
                return this.missingDataField;
            }
            set {
                this.missingDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class IndiciumData {
        private byte[] iBIField;
        private byte[] iBILiteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] IBI {
            get {
                return this.iBIField;
            }
            set {
                this.iBIField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class NetStampV10 {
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
        public RateV14 Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class LabelRecipientInfo {
        private string emailAddressField;
        private string nameField;
        private string noteField;
        private bool copyToOriginatorField;

        public LabelRecipientInfo() {
            this.noteField = "";
            this.copyToOriginatorField = false;
        }

        /// <remarks/>
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class ShipmentNotification {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class CustomsLine {
        private string descriptionField;
        private double quantityField;
        private decimal valueField;
        private double weightLbField;
        private double weightOzField;
        private string hSTariffNumberField;
        private string countryOfOriginField;
        public CustomsLine() {
            this.weightLbField = 0.0;
            this.weightOzField = 0.0;
        }

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public double Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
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
        public string HSTariffNumber {
            get {
                return this.hSTariffNumberField;
            }
            set {
                this.hSTariffNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/05/swsim/swsimv36")]
    public partial class CustomsV2 {
        private ContentTypeV2 contentTypeField;
        private string commentsField;
        private string licenseNumberField;
        private string certificateNumberField;
        private string invoiceNumberField;
        private string otherDescribeField;
        private CustomsLine[] customsLinesField;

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
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        /// <remarks/>
        public string LicenseNumber {
            get {
                return this.licenseNumberField;
            }
            set {
                this.licenseNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string OtherDescribe {
            get {
                return this.otherDescribeField;
            }
            set {
                this.otherDescribeField = value;
            }
        }
        
        /// <remarks/>
        public CustomsLine[] CustomsLines {
            get {
                return this.customsLinesField;
            }
            set {
                this.customsLinesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal GetRatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
        public RateV14[] Rates {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RateV14[])(this.results[1]));
            }
        }
    }
}
