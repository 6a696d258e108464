namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2025/03/swsim/SwsimV152")]
    public partial class AddOnV21 {
        
        private decimal amountField;
        
        private AddOnTypeV21 addOnTypeField;
        
        private string addOnDescriptionField;
        
        private AddOnTypeV21[][] requiresAllOfField;
        
        private AddOnTypeV21[] prohibitedWithAnyOfField;
        
        private string missingDataField;
        
        public AddOnV21() {
            this.amountField = ((decimal)(System.Convert.ChangeType("0.0", typeof(decimal), global::System.Globalization.CultureInfo.InvariantCulture)));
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
        public AddOnTypeV21 AddOnType {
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
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, NestingLevel=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RequiresOneOf")]
        public AddOnTypeV21[][] RequiresAllOf {
            get {
                return this.requiresAllOfField;
            }
            set {
                this.requiresAllOfField = value;
            }
        }
        
        /// <remarks/>
        public AddOnTypeV21[] ProhibitedWithAnyOf {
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
