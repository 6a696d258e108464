namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class OrderExtendedShippingTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.Dictionary additionalDataField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderExtendedShippingIDField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 orderIDField;
        
        private string shippingClassificationCodeField;
        
        private string shippingMethodNameField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime enterDateField;
        
        private string enteredByField;
        
        private RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataDateTime editDateField;
        
        private string editedByField;
        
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
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 OrderExtendedShippingID {
            get {
                return this.orderExtendedShippingIDField;
            }
            set {
                this.orderExtendedShippingIDField = value;
            }
        }
        
        public RenvaTia.Stores.Platforms.AmeriCommerce.WebServices.DataInt32 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public string ShippingClassificationCode {
            get {
                return this.shippingClassificationCodeField;
            }
            set {
                this.shippingClassificationCodeField = value;
            }
        }
        
        public string shippingMethodName {
            get {
                return this.shippingMethodNameField;
            }
            set {
                this.shippingMethodNameField = value;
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
