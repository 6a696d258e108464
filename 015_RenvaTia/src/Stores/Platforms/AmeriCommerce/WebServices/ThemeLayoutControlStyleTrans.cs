namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ThemeLayoutControlStyleTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 idField;
        
        private DataInt32 themeIDField;
        
        private DataInt32 themeLayoutControlIDField;
        
        private string controlsControlField;
        
        private string controlsControlHeaderField;
        
        private string controlsControlTextField;
        
        private string controlsControlLink0aField;
        
        private string controlsControlLink0a00hoverField;
        
        private string controlsControlLinkSeperatorField;
        
        private string controlsControlInputField;
        
        private string controlsControlItemField;
        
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
        public DataInt32 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ThemeID {
            get {
                return this.themeIDField;
            }
            set {
                this.themeIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ThemeLayoutControlID {
            get {
                return this.themeLayoutControlIDField;
            }
            set {
                this.themeLayoutControlIDField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControl {
            get {
                return this.controlsControlField;
            }
            set {
                this.controlsControlField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlHeader {
            get {
                return this.controlsControlHeaderField;
            }
            set {
                this.controlsControlHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlText {
            get {
                return this.controlsControlTextField;
            }
            set {
                this.controlsControlTextField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlLink0a {
            get {
                return this.controlsControlLink0aField;
            }
            set {
                this.controlsControlLink0aField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlLink0a00hover {
            get {
                return this.controlsControlLink0a00hoverField;
            }
            set {
                this.controlsControlLink0a00hoverField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlLinkSeperator {
            get {
                return this.controlsControlLinkSeperatorField;
            }
            set {
                this.controlsControlLinkSeperatorField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlInput {
            get {
                return this.controlsControlInputField;
            }
            set {
                this.controlsControlInputField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlItem {
            get {
                return this.controlsControlItemField;
            }
            set {
                this.controlsControlItemField = value;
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
