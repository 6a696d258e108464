namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class OrderPaymentFieldTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPaymentFieldIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPaymentIDField;
        
        private string fieldNameField;
        
        private string typeField;
        
        private string valueField;
        
        private bool encryptedField;
        
        private bool maskValueField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 sortOrderField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 dEKIDField;
        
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
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPaymentFieldID {
            get {
                return this.orderPaymentFieldIDField;
            }
            set {
                this.orderPaymentFieldIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderPaymentID {
            get {
                return this.orderPaymentIDField;
            }
            set {
                this.orderPaymentIDField = value;
            }
        }
        
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public bool encrypted {
            get {
                return this.encryptedField;
            }
            set {
                this.encryptedField = value;
            }
        }
        
        public bool maskValue {
            get {
                return this.maskValueField;
            }
            set {
                this.maskValueField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 sortOrder {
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
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
    }
}
