namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class TrackingEvent {
        
        private bool authorizedAgentField;
        
        private string cityField;
        
        private string countryField;
        
        private string eventField;
        
        private string signedByField;
        
        private string stateField;
        
        private System.DateTime timestampField;
        
        private TrackingEventType trackingEventTypeField;
        
        private string zipField;
        
        /// <remarks/>
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        public string Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
        
        /// <remarks/>
        public TrackingEventType TrackingEventType {
            get {
                return this.trackingEventTypeField;
            }
            set {
                this.trackingEventTypeField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string SignedBy {
            get {
                return this.signedByField;
            }
            set {
                this.signedByField = value;
            }
        }
        
        /// <remarks/>
        public bool AuthorizedAgent {
            get {
                return this.authorizedAgentField;
            }
            set {
                this.authorizedAgentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class CarrierPickupAddressV3 {
        
        private string address2Field = "";
        
        private string address3Field = "";
        
        private string addressField;
        
        private string cityField;
        
        private string companyField = "";
        
        private string stateField;
        
        private string zIP4Field = "";
        
        private string zIPField;
        
        public CarrierPickupAddressV3() {
            this.companyField = "";
            this.zIP4Field = "";
            this.address2Field = "";
            this.address3Field = "";
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ZIP4 {
            get {
                return this.zIP4Field;
            }
            set {
                this.zIP4Field = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class ReprintIndiciumResponse {
        
        private string authenticatorField;
        
        private System.Nullable<decimal> amountField;
        
        private Address fromField;
        
        private string fromZipCodeField;
        
        private System.Nullable<int> issuedLabelCountField;
        
        private string integratorTxIdField;
        
        private string stampsTxIdField;
        
        private Address toField;
        
        private string trackingNumberField = "";
        
        private System.Nullable<System.DateTime> shipDateField;
        
        private System.Nullable<MailClass> serviceTypeField;
        
        private string urlField;
        
        private string formUrlField;
        
        private byte[][] imageDataField;
        
        private IndiciumData[] indiciaDataField;
        
        public ReprintIndiciumResponse() {
            this.trackingNumberField = "";
        }
        
        /// <remarks/>
        public string Authenticator {
            get {
                return this.authenticatorField;
            }
            set {
                this.authenticatorField = value;
            }
        }
        
        /// <remarks/>
        public string IntegratorTxId {
            get {
                return this.integratorTxIdField;
            }
            set {
                this.integratorTxIdField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FromZipCode {
            get {
                return this.fromZipCodeField;
            }
            set {
                this.fromZipCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<MailClass> ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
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
        public string StampsTxId {
            get {
                return this.stampsTxIdField;
            }
            set {
                this.stampsTxIdField = value;
            }
        }
        
        /// <remarks/>
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public string FormUrl {
            get {
                return this.formUrlField;
            }
            set {
                this.formUrlField = value;
            }
        }
        
        /// <remarks/>
        public byte[][] ImageData {
            get {
                return this.imageDataField;
            }
            set {
                this.imageDataField = value;
            }
        }
        
        /// <remarks/>
        public IndiciumData[] IndiciaData {
            get {
                return this.indiciaDataField;
            }
            set {
                this.indiciaDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IssuedLabelCount {
            get {
                return this.issuedLabelCountField;
            }
            set {
                this.issuedLabelCountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class Address {
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string cityField;
        
        private string companyField;
        
        private string cleanseHashField;
        
        private string checkDigitField;

        private string countryField = "US";
        
        private string departmentField;
        
        private string dpbField;

        private string emailAddressField;
        
        private string extensionField;
        
        private string firstNameField;
        
        private string fullAddressField;
        
        private string fullNameField;
        
        private string lastNameField;
        
        private string middleNameField;
        
        private string namePrefixField;
        
        private string nameSuffixField;
        
        private string overrideHashField;
        
        private string phoneNumberField;
        
        private string postalCodeField;
        
        private string provinceField;
        
        private string stateField;
        
        private string titleField;
        
        private string urbanizationField;
        
        private string zipCodeField;
        
        private string zipCodeAddOnField;
        
        public Address() {
            this.countryField = "US";
        }
        
        /// <remarks/>
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        /// <remarks/>
        public string NamePrefix {
            get {
                return this.namePrefixField;
            }
            set {
                this.namePrefixField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string ZIPCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ZIPCodeAddOn {
            get {
                return this.zipCodeAddOnField;
            }
            set {
                this.zipCodeAddOnField = value;
            }
        }
        
        /// <remarks/>
        public string DPB {
            get {
                return this.dpbField;
            }
            set {
                this.dpbField = value;
            }
        }
        
        /// <remarks/>
        public string CheckDigit {
            get {
                return this.checkDigitField;
            }
            set {
                this.checkDigitField = value;
            }
        }
        
        /// <remarks/>
        public string Province {
            get {
                return this.provinceField;
            }
            set {
                this.provinceField = value;
            }
        }
        
        /// <remarks/>
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("US")]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string Urbanization {
            get {
                return this.urbanizationField;
            }
            set {
                this.urbanizationField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        /// <remarks/>
        public string CleanseHash {
            get {
                return this.cleanseHashField;
            }
            set {
                this.cleanseHashField = value;
            }
        }
        
        /// <remarks/>
        public string OverrideHash {
            get {
                return this.overrideHashField;
            }
            set {
                this.overrideHashField = value;
            }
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
        public string FullAddress {
            get {
                return this.fullAddressField;
            }
            set {
                this.fullAddressField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class IndiciumData {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class ReprintIndiciumRequest {
        
        private object itemField;
        
        private string integratorTxIdField;
        
        private string stampsTxIdField;
        
        private string trackingNumberField;
        
        private ImageType imageTypeField = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto;
        
        private ImageDpi imageDpiField = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageDpi.ImageDpiDefault;
        
        private EltronPrinterDPIType eltronPrinterDpiTypeField = EltronPrinterDPIType.Default;
        
        private int rotationDegreesField;
        
        private int horizontalOffsetField = -1;

        private int verticalOffsetField = -1;
        
        private int printDensityField = -1;
        
        private PaperSizeV1 paperSizeField = PaperSizeV1.Default;
        
        private int startRowField;
        
        private int startColumnField;
        
        private bool returnImageDataField = false;
        
        private bool returnIndiciumDataField = false;
        
        private string printLayoutField;
        
        public ReprintIndiciumRequest() {
            this.imageTypeField = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto;
            this.imageDpiField = RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageDpi.ImageDpiDefault;
            this.eltronPrinterDpiTypeField = EltronPrinterDPIType.Default;
            this.horizontalOffsetField = -1;
            this.verticalOffsetField = -1;
            this.printDensityField = -1;
            this.paperSizeField = PaperSizeV1.Default;
            this.returnImageDataField = false;
            this.returnIndiciumDataField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public string IntegratorTxId {
            get {
                return this.integratorTxIdField;
            }
            set {
                this.integratorTxIdField = value;
            }
        }
        
        /// <remarks/>
        public string StampsTxId {
            get {
                return this.stampsTxIdField;
            }
            set {
                this.stampsTxIdField = value;
            }
        }
        
        /// <remarks/>
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageType.Auto)]
        public ImageType ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(RenvaTia.Shipping.Carriers.Postal.Usps.WebServices.ImageDpi.ImageDpiDefault)]
        public ImageDpi ImageDpi {
            get {
                return this.imageDpiField;
            }
            set {
                this.imageDpiField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(EltronPrinterDPIType.Default)]
        public EltronPrinterDPIType EltronPrinterDpiType {
            get {
                return this.eltronPrinterDpiTypeField;
            }
            set {
                this.eltronPrinterDpiTypeField = value;
            }
        }
        
        /// <remarks/>
        public int RotationDegrees {
            get {
                return this.rotationDegreesField;
            }
            set {
                this.rotationDegreesField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int HorizontalOffset {
            get {
                return this.horizontalOffsetField;
            }
            set {
                this.horizontalOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int VerticalOffset {
            get {
                return this.verticalOffsetField;
            }
            set {
                this.verticalOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(-1)]
        public int PrintDensity {
            get {
                return this.printDensityField;
            }
            set {
                this.printDensityField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(PaperSizeV1.Default)]
        public PaperSizeV1 PaperSize {
            get {
                return this.paperSizeField;
            }
            set {
                this.paperSizeField = value;
            }
        }
        
        /// <remarks/>
        public int StartRow {
            get {
                return this.startRowField;
            }
            set {
                this.startRowField = value;
            }
        }
        
        /// <remarks/>
        public int StartColumn {
            get {
                return this.startColumnField;
            }
            set {
                this.startColumnField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnImageData {
            get {
                return this.returnImageDataField;
            }
            set {
                this.returnImageDataField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnIndiciumData {
            get {
                return this.returnIndiciumDataField;
            }
            set {
                this.returnIndiciumDataField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class Zorbit {
        
        private string emailField;
        
        private string passwordField;
        
        private string nameField;
        
        private string companyField;
        
        private string phoneField;
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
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
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class RegisterShippingProviderAccountRequest {
        
        private object itemField;
        
        private Zorbit zorbitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public Zorbit Zorbit {
            get {
                return this.zorbitField;
            }
            set {
                this.zorbitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class StoreShippingMethodOption {
        
        private StoreShippingMethodType storeShippingMethodField;
        
        private int storeDeliveryTimeMinimumField;
        
        private int storeDeliveryTimeMaximumField;
        
        private Sku[] skusField;
        
        private decimal storeProductTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        private decimal storeProductDiscountField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        private decimal storeShippingAmountField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        private decimal storeTaxTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        private decimal storeOrderTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        public StoreShippingMethodOption() {
            this.storeProductTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.storeProductDiscountField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.storeShippingAmountField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.storeTaxTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.storeOrderTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreShippingAmount {
            get {
                return this.storeShippingAmountField;
            }
            set {
                this.storeShippingAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal StoreTaxTotal {
            get {
                return this.storeTaxTotalField;
            }
            set {
                this.storeTaxTotalField = value;
            }
        }
        
        /// <remarks/>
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class Sku {
        
        private string idField;
        
        private int quantityField = 0;
        
        private decimal skuSubTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        public Sku() {
            this.quantityField = 0;
            this.skuSubTotalField = new decimal(0, 0, 0, false, ((byte)(1)));
        }
        
        /// <remarks/>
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class PaymentMethod {
        
        private DefaultPaymentMethodTypeOptions[] defaultPaymentField;
        
        private System.Nullable<CreditCardType> creditCardTypeField;
        
        private bool creditCardTypeFieldSpecified;
        
        private string last4Field;
        
        private BillingMethod billingMethodField;
        
        private bool billingMethodFieldSpecified;
        
        private string bankNameField;
        
        private string paymentMethodIdField;
        
        /// <remarks/>
        public DefaultPaymentMethodTypeOptions[] DefaultPayment {
            get {
                return this.defaultPaymentField;
            }
            set {
                this.defaultPaymentField = value;
            }
        }
        
        /// <remarks/>
        public BillingMethod BillingMethod {
            get {
                return this.billingMethodField;
            }
            set {
                this.billingMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillingMethodSpecified {
            get {
                return this.billingMethodFieldSpecified;
            }
            set {
                this.billingMethodFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CreditCardType> CreditCardType {
            get {
                return this.creditCardTypeField;
            }
            set {
                this.creditCardTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditCardTypeSpecified {
            get {
                return this.creditCardTypeFieldSpecified;
            }
            set {
                this.creditCardTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Last4 {
            get {
                return this.last4Field;
            }
            set {
                this.last4Field = value;
            }
        }
        
        /// <remarks/>
        public string PaymentMethodId {
            get {
                return this.paymentMethodIdField;
            }
            set {
                this.paymentMethodIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class CountryInfo {
        
        private string nameField;

        private string isoCodeField;
        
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
        public string IsoCode {
            get {
                return this.isoCodeField;
            }
            set {
                this.isoCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class PGClaimDetails {
        
        private PGClaimType claimTypeField;
        
        private decimal amountRequestedField;
        
        private decimal amountApprovedField;
        
        private System.DateTime eventDateField;
        
        private PGClaimStatus statusField;
        
        private System.Nullable<PGClaimSubStatus> statusDetailField;
        
        private bool statusDetailFieldSpecified;
        
        /// <remarks/>
        public PGClaimType ClaimType {
            get {
                return this.claimTypeField;
            }
            set {
                this.claimTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal AmountRequested {
            get {
                return this.amountRequestedField;
            }
            set {
                this.amountRequestedField = value;
            }
        }
        
        /// <remarks/>
        public decimal AmountApproved {
            get {
                return this.amountApprovedField;
            }
            set {
                this.amountApprovedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        /// <remarks/>
        public PGClaimStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<PGClaimSubStatus> StatusDetail {
            get {
                return this.statusDetailField;
            }
            set {
                this.statusDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusDetailSpecified {
            get {
                return this.statusDetailFieldSpecified;
            }
            set {
                this.statusDetailFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class DisputeInfoV1 {
        
        private DisputeStatus disputeStatusField;
        
        private System.DateTime disputeCreateDateField;
        
        private System.DateTime disputeLastUpdateDateField;
        
        /// <remarks/>
        public DisputeStatus DisputeStatus {
            get {
                return this.disputeStatusField;
            }
            set {
                this.disputeStatusField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DisputeCreateDate {
            get {
                return this.disputeCreateDateField;
            }
            set {
                this.disputeCreateDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DisputeLastUpdateDate {
            get {
                return this.disputeLastUpdateDateField;
            }
            set {
                this.disputeLastUpdateDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class ActualPackageInfo {
        
        private PackageTypeV11 actualPackageTypeField;
        
        private decimal actualWeightField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        private decimal actualLengthField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        private decimal actualWidthField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        private decimal actualHeightField = new decimal(0, 0, 0, false, ((byte)(1)));
        
        public ActualPackageInfo() {
            this.actualWeightField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.actualLengthField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.actualWidthField = new decimal(0, 0, 0, false, ((byte)(1)));
            this.actualHeightField = new decimal(0, 0, 0, false, ((byte)(1)));
        }
        
        /// <remarks/>
        public PackageTypeV11 ActualPackageType {
            get {
                return this.actualPackageTypeField;
            }
            set {
                this.actualPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal ActualWeight {
            get {
                return this.actualWeightField;
            }
            set {
                this.actualWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal ActualLength {
            get {
                return this.actualLengthField;
            }
            set {
                this.actualLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal ActualWidth {
            get {
                return this.actualWidthField;
            }
            set {
                this.actualWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal ActualHeight {
            get {
                return this.actualHeightField;
            }
            set {
                this.actualHeightField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public class ActualService {
        
        private ServiceType actualServiceTypeField;
        
        private decimal adjustedAmountField;
        
        /// <remarks/>
        public ServiceType ActualServiceType {
            get {
                return this.actualServiceTypeField;
            }
            set {
                this.actualServiceTypeField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdjustedAmount {
            get {
                return this.adjustedAmountField;
            }
            set {
                this.adjustedAmountField = value;
            }
        }
    }
}
