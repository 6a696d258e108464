#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    [System.SerializableAttribute()]
    public class WeightUnitTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 weightUnitIDField;
        
        private string weightUnitNameField;
        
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
        public DataInt32 weightUnitID {
            get {
                return this.weightUnitIDField;
            }
            set {
                this.weightUnitIDField = value;
            }
        }
        
        /// <remarks/>
        public string weightUnitName {
            get {
                return this.weightUnitNameField;
            }
            set {
                this.weightUnitNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
