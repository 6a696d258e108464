#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.SerializableAttribute()]
    public class WarehousesTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 warehouseIDField;
        
        private string warehouseNameField;
        
        private string warehouseCityField;
        
        private DataInt32 warehouseStateIDField;
        
        private DataInt32 warehouseCountryIDField;
        
        private string warehouseZipCodeField;
        
        private DataInt32 defaultWarehouseField;
        
        private string warehouseEmailField;
        
        private bool sendEmailOnPaymentReceivedField;
        
        private string warehouseStatusURLField;
        
        private DataInt32 warehouseNewOrderEmailIDField;
        
        private DataInt32 warehousePaymentReceivedEmailIDField;
        
        private string warehouseAddressLine1Field;
        
        private string warehouseAddressLine2Field;
        
        private string warehouseAccountNumberField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        /// <remarks/>
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        /// <remarks/>
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        /// <remarks/>
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 warehouseID {
            get {
                return this.warehouseIDField;
            }
            set {
                this.warehouseIDField = value;
            }
        }
        
        /// <remarks/>
        public string warehouseName {
            get {
                return this.warehouseNameField;
            }
            set {
                this.warehouseNameField = value;
            }
        }
        
        /// <remarks/>
        public string warehouseCity {
            get {
                return this.warehouseCityField;
            }
            set {
                this.warehouseCityField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 warehouseStateID {
            get {
                return this.warehouseStateIDField;
            }
            set {
                this.warehouseStateIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 warehouseCountryID {
            get {
                return this.warehouseCountryIDField;
            }
            set {
                this.warehouseCountryIDField = value;
            }
        }
        
        /// <remarks/>
        public string warehouseZipCode {
            get {
                return this.warehouseZipCodeField;
            }
            set {
                this.warehouseZipCodeField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 defaultWarehouse {
            get {
                return this.defaultWarehouseField;
            }
            set {
                this.defaultWarehouseField = value;
            }
        }
        
        /// <remarks/>
        public string warehouseEmail {
            get {
                return this.warehouseEmailField;
            }
            set {
                this.warehouseEmailField = value;
            }
        }
        
        /// <remarks/>
        public bool SendEmailOnPaymentReceived {
            get {
                return this.sendEmailOnPaymentReceivedField;
            }
            set {
                this.sendEmailOnPaymentReceivedField = value;
            }
        }
        
        /// <remarks/>
        public string WarehouseStatusURL {
            get {
                return this.warehouseStatusURLField;
            }
            set {
                this.warehouseStatusURLField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 WarehouseNewOrderEmailID {
            get {
                return this.warehouseNewOrderEmailIDField;
            }
            set {
                this.warehouseNewOrderEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 WarehousePaymentReceivedEmailID {
            get {
                return this.warehousePaymentReceivedEmailIDField;
            }
            set {
                this.warehousePaymentReceivedEmailIDField = value;
            }
        }
        
        /// <remarks/>
        public string WarehouseAddressLine1 {
            get {
                return this.warehouseAddressLine1Field;
            }
            set {
                this.warehouseAddressLine1Field = value;
            }
        }
        
        /// <remarks/>
        public string WarehouseAddressLine2 {
            get {
                return this.warehouseAddressLine2Field;
            }
            set {
                this.warehouseAddressLine2Field = value;
            }
        }
        
        /// <remarks/>
        public string WarehouseAccountNumber {
            get {
                return this.warehouseAccountNumberField;
            }
            set {
                this.warehouseAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        /// <remarks/>
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        /// <remarks/>
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
