namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2019/09/swsim/SwsimV84")]
    public partial class AddOnV15 {
        
        private decimal amountField;
        
        private AddOnTypeV15 addOnTypeField;
        
        private string addOnDescriptionField;
        
        private AddOnTypeV15[][] requiresAllOfField;
        
        private AddOnTypeV15[] prohibitedWithAnyOfField;
        
        private string missingDataField;
        
        public AddOnV15() {
            this.amountField = ((decimal)(0.0M));
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public AddOnTypeV15 AddOnType {
            get {
                return this.addOnTypeField;
            }
            set {
                this.addOnTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AddOnDescription {
            get {
                return this.addOnDescriptionField;
            }
            set {
                this.addOnDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        public AddOnTypeV15[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        /// <remarks/>
        public AddOnTypeV15[] ProhibitedWithAnyOf {
            get {
                return this.prohibitedWithAnyOfField;
            }
            set {
                this.prohibitedWithAnyOfField = value;
            }
        }
        
        /// <remarks/>
        public string MissingData {
            get {
                return this.missingDataField;
            }
            set {
                this.missingDataField = value;
            }
        }
    }
}
