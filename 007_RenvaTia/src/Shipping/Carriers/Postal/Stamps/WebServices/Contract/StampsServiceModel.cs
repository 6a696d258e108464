namespace RenvaTia.Shipping.Carriers.Postal.Stamps.WebServices.Contract {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AccountInfo {
        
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
        
        public AccountInfo() {
            this.accountIdField = ((long)(0));
            this.resubmitCookieField = global::EncryptedStrings.Decrypt("");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PostageBalance {
        
        private decimal availablePostageField;
        
        private decimal controlTotalField;
        
        public decimal AvailablePostage {
            get {
                return this.availablePostageField;
            }
            set {
                this.availablePostageField = value;
            }
        }
        
        public decimal ControlTotal {
            get {
                return this.controlTotalField;
            }
            set {
                this.controlTotalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Address {
        
        private string fullNameField;
        
        private string namePrefixField;
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string nameSuffixField;
        
        private string titleField;
        
        private string departmentField;
        
        private string companyField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zIPCodeField;
        
        private string zIPCodeAddOnField;
        
        private string dPBField;
        
        private string checkDigitField;
        
        private string provinceField;
        
        private string postalCodeField;
        
        private string countryField;
        
        private string urbanizationField;
        
        private string phoneNumberField;
        
        private string extensionField;
        
        private string cleanseHashField;
        
        private string overrideHashField;
        
        public Address() {
            this.countryField = global::EncryptedStrings.Decrypt("ᒾᒼ");
        }
        
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        public string NamePrefix {
            get {
                return this.namePrefixField;
            }
            set {
                this.namePrefixField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string ZIPCode {
            get {
                return this.zIPCodeField;
            }
            set {
                this.zIPCodeField = value;
            }
        }
        
        public string ZIPCodeAddOn {
            get {
                return this.zIPCodeAddOnField;
            }
            set {
                this.zIPCodeAddOnField = value;
            }
        }
        
        public string DPB {
            get {
                return this.dPBField;
            }
            set {
                this.dPBField = value;
            }
        }
        
        public string CheckDigit {
            get {
                return this.checkDigitField;
            }
            set {
                this.checkDigitField = value;
            }
        }
        
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("US")]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string Urbanization {
            get {
                return this.urbanizationField;
            }
            set {
                this.urbanizationField = value;
            }
        }
        
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        public string CleanseHash {
            get {
                return this.cleanseHashField;
            }
            set {
                this.cleanseHashField = value;
            }
        }
        
        public string OverrideHash {
            get {
                return this.overrideHashField;
            }
            set {
                this.overrideHashField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CLSCompliantAttribute(false)]
    public class cost_code_info_v1 {
        
        private uint idField;
        
        private string nameField;
        
        public uint id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    public class NetStampsLayout {
        
        private string nameField;
        
        private string descriptionField;
        
        private string serialNumberPatternField;
        
        private int numRowsField;
        
        private int numColumnsField;
        
        private string backgroundImageURLField;
        
        private int backgroundImageWidthPxField;
        
        private int backgroundImageHeightPxField;
        
        private string emptyNetStampImageURLField;
        
        private string usedNetStampImageURLField;
        
        private string printedNetStampImageURLField;
        
        private int netStampImageWidthPxField;
        
        private int netStampImageHeightPxField;
        
        private int row1StartsAtPxField;
        
        private int column1StartsAtPxField;
        
        private int horizontalSpaceBetweenNetStampsPxField;
        
        private int verticalSpaceBetweenNetStampsPxField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string SerialNumberPattern {
            get {
                return this.serialNumberPatternField;
            }
            set {
                this.serialNumberPatternField = value;
            }
        }
        
        public int NumRows {
            get {
                return this.numRowsField;
            }
            set {
                this.numRowsField = value;
            }
        }
        
        public int NumColumns {
            get {
                return this.numColumnsField;
            }
            set {
                this.numColumnsField = value;
            }
        }
        
        public string BackgroundImageURL {
            get {
                return this.backgroundImageURLField;
            }
            set {
                this.backgroundImageURLField = value;
            }
        }
        
        public int BackgroundImageWidthPx {
            get {
                return this.backgroundImageWidthPxField;
            }
            set {
                this.backgroundImageWidthPxField = value;
            }
        }
        
        public int BackgroundImageHeightPx {
            get {
                return this.backgroundImageHeightPxField;
            }
            set {
                this.backgroundImageHeightPxField = value;
            }
        }
        
        public string EmptyNetStampImageURL {
            get {
                return this.emptyNetStampImageURLField;
            }
            set {
                this.emptyNetStampImageURLField = value;
            }
        }
        
        public string UsedNetStampImageURL {
            get {
                return this.usedNetStampImageURLField;
            }
            set {
                this.usedNetStampImageURLField = value;
            }
        }
        
        public string PrintedNetStampImageURL {
            get {
                return this.printedNetStampImageURLField;
            }
            set {
                this.printedNetStampImageURLField = value;
            }
        }
        
        public int NetStampImageWidthPx {
            get {
                return this.netStampImageWidthPxField;
            }
            set {
                this.netStampImageWidthPxField = value;
            }
        }
        
        public int NetStampImageHeightPx {
            get {
                return this.netStampImageHeightPxField;
            }
            set {
                this.netStampImageHeightPxField = value;
            }
        }
        
        public int Row1StartsAtPx {
            get {
                return this.row1StartsAtPxField;
            }
            set {
                this.row1StartsAtPxField = value;
            }
        }
        
        public int Column1StartsAtPx {
            get {
                return this.column1StartsAtPxField;
            }
            set {
                this.column1StartsAtPxField = value;
            }
        }
        
        public int HorizontalSpaceBetweenNetStampsPx {
            get {
                return this.horizontalSpaceBetweenNetStampsPxField;
            }
            set {
                this.horizontalSpaceBetweenNetStampsPxField = value;
            }
        }
        
        public int VerticalSpaceBetweenNetStampsPx {
            get {
                return this.verticalSpaceBetweenNetStampsPxField;
            }
            set {
                this.verticalSpaceBetweenNetStampsPxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Plan {
        
        private int planIdField;
        
        private string planNameField;
        
        private decimal monthlyBaseFeeField;
        
        public int PlanId {
            get {
                return this.planIdField;
            }
            set {
                this.planIdField = value;
            }
        }
        
        public string PlanName {
            get {
                return this.planNameField;
            }
            set {
                this.planNameField = value;
            }
        }
        
        public decimal MonthlyBaseFee {
            get {
                return this.monthlyBaseFeeField;
            }
            set {
                this.monthlyBaseFeeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NetStampsImage {
        
        private string imageNameField;
        
        private int imageIDField;
        
        private string imageCategoryField;
        
        private string imageDescriptionField;
        
        private string imageUrlField;
        
        private int imageIndexField;
        
        private NetStampsImageType imageTypeField;
        
        private bool previewOnlyField;
        
        private Plan[] plansUpgradeToPrintImageField;
        
        public string ImageName {
            get {
                return this.imageNameField;
            }
            set {
                this.imageNameField = value;
            }
        }
        
        public int ImageID {
            get {
                return this.imageIDField;
            }
            set {
                this.imageIDField = value;
            }
        }
        
        public string ImageCategory {
            get {
                return this.imageCategoryField;
            }
            set {
                this.imageCategoryField = value;
            }
        }
        
        public string ImageDescription {
            get {
                return this.imageDescriptionField;
            }
            set {
                this.imageDescriptionField = value;
            }
        }
        
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }
        
        public int ImageIndex {
            get {
                return this.imageIndexField;
            }
            set {
                this.imageIndexField = value;
            }
        }
        
        public NetStampsImageType ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
        
        public bool PreviewOnly {
            get {
                return this.previewOnlyField;
            }
            set {
                this.previewOnlyField = value;
            }
        }
        
        public Plan[] PlansUpgradeToPrintImage {
            get {
                return this.plansUpgradeToPrintImageField;
            }
            set {
                this.plansUpgradeToPrintImageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DpvFootnote {
        
        private string valueField;
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Footnote {
        
        private string valueField;
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StatusCodes {
        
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
        
        public Footnote[] Footnotes {
            get {
                return this.footnotesField;
            }
            set {
                this.footnotesField = value;
            }
        }
        
        public DpvFootnote[] DpvFootnotes {
            get {
                return this.dpvFootnotesField;
            }
            set {
                this.dpvFootnotesField = value;
            }
        }
        
        public int[] SdcFootnotes {
            get {
                return this.sdcFootnotesField;
            }
            set {
                this.sdcFootnotesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    public class StoreShippingMethodOption {
        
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
            this.storeProductTotalField = ((decimal)(0.0M));
            this.storeProductDiscountField = ((decimal)(0.0M));
            this.storeShippingAmountField = ((decimal)(0.0M));
            this.storeTaxTotalField = ((decimal)(0.0M));
            this.storeOrderTotalField = ((decimal)(0.0M));
        }
        
        public StoreShippingMethodType StoreShippingMethod {
            get {
                return this.storeShippingMethodField;
            }
            set {
                this.storeShippingMethodField = value;
            }
        }
        
        public int StoreDeliveryTimeMinimum {
            get {
                return this.storeDeliveryTimeMinimumField;
            }
            set {
                this.storeDeliveryTimeMinimumField = value;
            }
        }
        
        public int StoreDeliveryTimeMaximum {
            get {
                return this.storeDeliveryTimeMaximumField;
            }
            set {
                this.storeDeliveryTimeMaximumField = value;
            }
        }
        
        public Sku[] Skus {
            get {
                return this.skusField;
            }
            set {
                this.skusField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreProductTotal {
            get {
                return this.storeProductTotalField;
            }
            set {
                this.storeProductTotalField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Sku {
        
        private string idField;
        
        private int quantityField;
        
        private decimal skuSubTotalField;
        
        public Sku() {
            this.quantityField = 0;
            this.skuSubTotalField = ((decimal)(0.0M));
        }
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/09/swsim/swsimv39")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CountryInfo {
        
        private string nameField;
        
        private string isoCodeField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string IsoCode {
            get {
                return this.isoCodeField;
            }
            set {
                this.isoCodeField = value;
            }
        }
    }
}
