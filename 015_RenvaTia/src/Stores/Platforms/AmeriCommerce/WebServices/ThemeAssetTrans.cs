namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class ThemeAssetTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 themeAssetIDField;
        
        private DataInt32 themeAssetBundleIDField;
        
        private string identifierField;
        
        private string sourceTypeField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private string pathField;
        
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
        public DataInt32 ThemeAssetID {
            get {
                return this.themeAssetIDField;
            }
            set {
                this.themeAssetIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ThemeAssetBundleID {
            get {
                return this.themeAssetBundleIDField;
            }
            set {
                this.themeAssetBundleIDField = value;
            }
        }
        
        /// <remarks/>
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        /// <remarks/>
        public string SourceType {
            get {
                return this.sourceTypeField;
            }
            set {
                this.sourceTypeField = value;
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
        
        /// <remarks/>
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
}
