namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AMSAddress))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Address", Namespace="http://stamps.com/xml/namespace/2014/3/addressservicev2")]
    public partial class Address1 {
        
        private string fullNameField;
        
        private string namePrefixField;
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string nameSuffixField;
        
        private string titleField;
        
        private string departmentField;
        
        private string companyField;
        
        private string address11Field;
        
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
        
        public Address1() {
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
        [System.Xml.Serialization.XmlElementAttribute("Address1")]
        public string Address11 {
            get {
                return this.address11Field;
            }
            set {
                this.address11Field = value;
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
                return this.zIPCodeField;
            }
            set {
                this.zIPCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ZIPCodeAddOn {
            get {
                return this.zIPCodeAddOnField;
            }
            set {
                this.zIPCodeAddOnField = value;
            }
        }
        
        /// <remarks/>
        public string DPB {
            get {
                return this.dPBField;
            }
            set {
                this.dPBField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/3/addressservicev2")]
    public partial class AMSAddress : Address1 {
        
        private bool hasPrefixRangeField;
        
        private RangeType prefixRangeTypeField;
        
        private string prefixRangeStartField;
        
        private string prefixRangeEndField;
        
        private bool hasSuffixRangeField;
        
        private RangeType suffixRangeTypeField;
        
        private string suffixRangeStartField;
        
        private string suffixRangeEndField;
        
        private int rankField;
        
        private bool wasDefaultField;
        
        private bool displayableField;
        
        private System.DateTime expirationDateField;
        
        public AMSAddress() {
            this.prefixRangeTypeField = RangeType.All;
            this.suffixRangeTypeField = RangeType.All;
        }
        
        /// <remarks/>
        public bool HasPrefixRange {
            get {
                return this.hasPrefixRangeField;
            }
            set {
                this.hasPrefixRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(RangeType.All)]
        public RangeType PrefixRangeType {
            get {
                return this.prefixRangeTypeField;
            }
            set {
                this.prefixRangeTypeField = value;
            }
        }
        
        /// <remarks/>
        public string PrefixRangeStart {
            get {
                return this.prefixRangeStartField;
            }
            set {
                this.prefixRangeStartField = value;
            }
        }
        
        /// <remarks/>
        public string PrefixRangeEnd {
            get {
                return this.prefixRangeEndField;
            }
            set {
                this.prefixRangeEndField = value;
            }
        }
        
        /// <remarks/>
        public bool HasSuffixRange {
            get {
                return this.hasSuffixRangeField;
            }
            set {
                this.hasSuffixRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(RangeType.All)]
        public RangeType SuffixRangeType {
            get {
                return this.suffixRangeTypeField;
            }
            set {
                this.suffixRangeTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SuffixRangeStart {
            get {
                return this.suffixRangeStartField;
            }
            set {
                this.suffixRangeStartField = value;
            }
        }
        
        /// <remarks/>
        public string SuffixRangeEnd {
            get {
                return this.suffixRangeEndField;
            }
            set {
                this.suffixRangeEndField = value;
            }
        }
        
        /// <remarks/>
        public int Rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        /// <remarks/>
        public bool WasDefault {
            get {
                return this.wasDefaultField;
            }
            set {
                this.wasDefaultField = value;
            }
        }
        
        /// <remarks/>
        public bool Displayable {
            get {
                return this.displayableField;
            }
            set {
                this.displayableField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2014/3/addressservicev2")]
    public partial class HoldForPickUpFacility {
        
        private string idField;
        
        private string nameField;
        
        private Address1 addressField;
        
        private bool has10AMCommitmentField;
        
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
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public Address1 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public bool Has10AMCommitment {
            get {
                return this.has10AMCommitmentField;
            }
            set {
                this.has10AMCommitmentField = value;
            }
        }
    }
}
