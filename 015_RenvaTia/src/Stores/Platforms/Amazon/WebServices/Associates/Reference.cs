#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.Amazon.WebServices.Associates {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class ItemAttributesItemDimensions {
        
        private DecimalWithUnits heightField;
        
        private DecimalWithUnits lengthField;
        
        private DecimalWithUnits weightField;
        
        private DecimalWithUnits widthField;
        
        /// <remarks/>
        public DecimalWithUnits Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-07-01")]
    public partial class ItemAttributesPackageDimensions {
        
        private DecimalWithUnits heightField;
        
        private DecimalWithUnits lengthField;
        
        private DecimalWithUnits weightField;
        
        private DecimalWithUnits widthField;
        
        /// <remarks/>
        public DecimalWithUnits Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public DecimalWithUnits Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
}

#pragma warning restore 1591
