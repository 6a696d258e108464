namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class OrderStatusTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderStatusIDField;
        
        private string orderStatusField;
        
        private bool orderOpenField;
        
        private bool orderDeclinedField;
        
        private bool orderCanceledField;
        
        private bool orderShippedField;
        
        private string orderStatusColorField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 emailIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private bool orderFullyReturnedField;
        
        private bool orderPartiallyReturnedField;
        
        private bool noAddressValidationOnOrderEditField;
        
        private bool isQuoteStatusField;
        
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
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderStatusID {
            get {
                return this.orderStatusIDField;
            }
            set {
                this.orderStatusIDField = value;
            }
        }
        
        public string orderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        public bool orderOpen {
            get {
                return this.orderOpenField;
            }
            set {
                this.orderOpenField = value;
            }
        }
        
        public bool orderDeclined {
            get {
                return this.orderDeclinedField;
            }
            set {
                this.orderDeclinedField = value;
            }
        }
        
        public bool orderCanceled {
            get {
                return this.orderCanceledField;
            }
            set {
                this.orderCanceledField = value;
            }
        }
        
        public bool orderShipped {
            get {
                return this.orderShippedField;
            }
            set {
                this.orderShippedField = value;
            }
        }
        
        public string orderStatusColor {
            get {
                return this.orderStatusColorField;
            }
            set {
                this.orderStatusColorField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 emailID {
            get {
                return this.emailIDField;
            }
            set {
                this.emailIDField = value;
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
        
        public bool orderFullyReturned {
            get {
                return this.orderFullyReturnedField;
            }
            set {
                this.orderFullyReturnedField = value;
            }
        }
        
        public bool orderPartiallyReturned {
            get {
                return this.orderPartiallyReturnedField;
            }
            set {
                this.orderPartiallyReturnedField = value;
            }
        }
        
        public bool NoAddressValidationOnOrderEdit {
            get {
                return this.noAddressValidationOnOrderEditField;
            }
            set {
                this.noAddressValidationOnOrderEditField = value;
            }
        }
        
        public bool isQuoteStatus {
            get {
                return this.isQuoteStatusField;
            }
            set {
                this.isQuoteStatusField = value;
            }
        }
    }
}
