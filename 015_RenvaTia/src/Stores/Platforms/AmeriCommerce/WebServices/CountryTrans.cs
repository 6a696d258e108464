namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class CountryTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 countryIDField;
        
        private string countryCodeField;
        
        private string countryField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 countryNumberField;
        
        private string countryCodeLongField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 sortOrderField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 countryID {
            get {
                return this.countryIDField;
            }
            set {
                this.countryIDField = value;
            }
        }
        
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 countryNumber {
            get {
                return this.countryNumberField;
            }
            set {
                this.countryNumberField = value;
            }
        }
        
        public string CountryCodeLong {
            get {
                return this.countryCodeLongField;
            }
            set {
                this.countryCodeLongField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
    }
}
