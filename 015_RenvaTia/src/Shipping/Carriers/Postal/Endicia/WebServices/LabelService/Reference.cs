namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomsInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomsItem1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="LabelNumberService.Core", TypeName="DataValidator")]
    public partial class DataValidator1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="LabelNumberService.Core", TypeName="CustomsItem")]
    public partial class CustomsItem1 : DataValidator1 {
        
        private string descriptionField;
        
        private int quantityField;
        
        private decimal weightField;
        
        private decimal valueField;
        
        private string hSTariffNumberField;
        
        private string countryOfOriginField;
        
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
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        public decimal Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
 
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public partial class PicNumberRequest : LabelNumberRequest {
        
        private string insuredMailField;
        
        private decimal insuredMailFeeField;
        
        private decimal restrictedDeliveryFeeField;
        
        private string returnReceiptField;
        
        private decimal returnReceiptFeeField;
        
        private bool returnReceiptRegularField;
        
        private decimal returnReceiptRegularFeeField;
        
        private bool returnReceiptElectronicField;
        
        private decimal returnReceiptElectronicFeeField;
        
        private bool returnReceiptMerchandiseField;
        
        private decimal returnReceiptMerchandiseFeeField;
        
        private string serviceLevelField;
        
        private bool sundayHolidayDeliveryField;
        
        private bool sundayDeliveryField;
        
        private bool holidayDeliveryField;
        
        private bool noDeliverySaturdayField;
        
        private string facilityIDField;
        
        private bool waiverOfSignatureField;
        
        private bool aMDeliveryField;
        
        private decimal aMDeliveryFeeField;
        
        /// <remarks/>
        public string InsuredMail {
            get {
                return this.insuredMailField;
            }
            set {
                this.insuredMailField = value;
            }
        }
        
        /// <remarks/>
        public decimal InsuredMailFee {
            get {
                return this.insuredMailFeeField;
            }
            set {
                this.insuredMailFeeField = value;
            }
        }
        
        /// <remarks/>
        public decimal RestrictedDeliveryFee {
            get {
                return this.restrictedDeliveryFeeField;
            }
            set {
                this.restrictedDeliveryFeeField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        /// <remarks/>
        public decimal ReturnReceiptFee {
            get {
                return this.returnReceiptFeeField;
            }
            set {
                this.returnReceiptFeeField = value;
            }
        }
        
        /// <remarks/>
        public bool ReturnReceiptRegular {
            get {
                return this.returnReceiptRegularField;
            }
            set {
                this.returnReceiptRegularField = value;
            }
        }
        
        /// <remarks/>
        public decimal ReturnReceiptRegularFee {
            get {
                return this.returnReceiptRegularFeeField;
            }
            set {
                this.returnReceiptRegularFeeField = value;
            }
        }
        
        /// <remarks/>
        public bool ReturnReceiptElectronic {
            get {
                return this.returnReceiptElectronicField;
            }
            set {
                this.returnReceiptElectronicField = value;
            }
        }
        
        /// <remarks/>
        public decimal ReturnReceiptElectronicFee {
            get {
                return this.returnReceiptElectronicFeeField;
            }
            set {
                this.returnReceiptElectronicFeeField = value;
            }
        }
        
        /// <remarks/>
        public bool ReturnReceiptMerchandise {
            get {
                return this.returnReceiptMerchandiseField;
            }
            set {
                this.returnReceiptMerchandiseField = value;
            }
        }
        
        /// <remarks/>
        public decimal ReturnReceiptMerchandiseFee {
            get {
                return this.returnReceiptMerchandiseFeeField;
            }
            set {
                this.returnReceiptMerchandiseFeeField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceLevel {
            get {
                return this.serviceLevelField;
            }
            set {
                this.serviceLevelField = value;
            }
        }
        
        /// <remarks/>
        public bool SundayHolidayDelivery {
            get {
                return this.sundayHolidayDeliveryField;
            }
            set {
                this.sundayHolidayDeliveryField = value;
            }
        }
        
        /// <remarks/>
        public bool SundayDelivery {
            get {
                return this.sundayDeliveryField;
            }
            set {
                this.sundayDeliveryField = value;
            }
        }
        
        /// <remarks/>
        public bool HolidayDelivery {
            get {
                return this.holidayDeliveryField;
            }
            set {
                this.holidayDeliveryField = value;
            }
        }
        
        /// <remarks/>
        public bool NoDeliverySaturday {
            get {
                return this.noDeliverySaturdayField;
            }
            set {
                this.noDeliverySaturdayField = value;
            }
        }
        
        /// <remarks/>
        public string FacilityID {
            get {
                return this.facilityIDField;
            }
            set {
                this.facilityIDField = value;
            }
        }
        
        /// <remarks/>
        public bool WaiverOfSignature {
            get {
                return this.waiverOfSignatureField;
            }
            set {
                this.waiverOfSignatureField = value;
            }
        }
        
        /// <remarks/>
        public bool AMDelivery {
            get {
                return this.aMDeliveryField;
            }
            set {
                this.aMDeliveryField = value;
            }
        }
        
        /// <remarks/>
        public decimal AMDeliveryFee {
            get {
                return this.aMDeliveryFeeField;
            }
            set {
                this.aMDeliveryFeeField = value;
            }
        }
    }
}
