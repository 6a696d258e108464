namespace RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostageRateRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LabelRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public abstract class CommonLabelRequestAndPostageRateRequest : DataValidator {
        
        private string mailpieceShapeField;
        
        private string mailClassField;
        
        private double weightOzField;
        
        private string packageTypeIndicatorField;
        
        private int dateAdvanceField;
        
        private string pricingField;
        
        private string sundayHolidayDeliveryField;
        
        private string liveAnimalSurchargeField;
        
        private string extensionField;
        
        private Dimensions mailpieceDimensionsField;
        
        public CommonLabelRequestAndPostageRateRequest() {
            this.dateAdvanceField = 0;
        }
        
        public string MailpieceShape {
            get {
                return this.mailpieceShapeField;
            }
            set {
                this.mailpieceShapeField = value;
            }
        }
        
        public string MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
            }
        }
        
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
        
        public string PackageTypeIndicator {
            get {
                return this.packageTypeIndicatorField;
            }
            set {
                this.packageTypeIndicatorField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int DateAdvance {
            get {
                return this.dateAdvanceField;
            }
            set {
                this.dateAdvanceField = value;
            }
        }
        
        public string Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        
        public string SundayHolidayDelivery {
            get {
                return this.sundayHolidayDeliveryField;
            }
            set {
                this.sundayHolidayDeliveryField = value;
            }
        }
        
        public string LiveAnimalSurcharge {
            get {
                return this.liveAnimalSurchargeField;
            }
            set {
                this.liveAnimalSurchargeField = value;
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
        
        public Dimensions MailpieceDimensions {
            get {
                return this.mailpieceDimensionsField;
            }
            set {
                this.mailpieceDimensionsField = value;
            }
        }
    }
}
