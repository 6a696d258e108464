namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class ThemePageTrans {

        private bool isNewField;

        private bool markedToDeleteField;

        private Dictionary additionalDataField;

        private DataInt32 themePageSettingsIDField;

        private StorePageTypes storePageTypeField;

        private DataInt32 themeIDField;

        private DataInt32 storeIDField;

        private bool displayLeftColumnField;

        private bool displayRightColumnField;

        private bool displaySubHeaderField;

        private bool displaySubFooterField;

        private bool useCustomFileField;

        private string customFileField;

        private string subHeaderHtmlField;

        private string subFooterHtmlField;

        private string customStyleSheetField;

        private string customContentField;

        private DataDateTime editDateField;

        private string editedByField;

        private DataDateTime enterDateField;

        private string enteredByField;

        private byte[] dateTimeStampField;

        private string settingsSetNameField;

        private bool isDefaultSetField;

        private string layoutFilePathField;

        private DataDateTime layoutFileLastModifiedField;

        private DataInt32 themeTemplateIDField;

        private string parseErrorsField;

        private string layoutErrorsField;

        private string layoutNameField;

        private PageLayoutType layoutTypeField;

        private bool forceFileWriteField;

        private ThemePageSettingsValueTrans[] themePageSettingsValueColTransField;

        private ThemePageSettingTrans[] themePageSettingColTransField;

        private ThemeLayoutControlTrans[] themeLayoutControlColTransField;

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
        public DataInt32 ThemePageSettingsID {
            get {
                return this.themePageSettingsIDField;
            }
            set {
                this.themePageSettingsIDField = value;
            }
        }

        /// <remarks/>
        public StorePageTypes StorePageType {
            get {
                return this.storePageTypeField;
            }
            set {
                this.storePageTypeField = value;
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
        public DataInt32 StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }

        /// <remarks/>
        public bool DisplayLeftColumn {
            get {
                return this.displayLeftColumnField;
            }
            set {
                this.displayLeftColumnField = value;
            }
        }

        /// <remarks/>
        public bool DisplayRightColumn {
            get {
                return this.displayRightColumnField;
            }
            set {
                this.displayRightColumnField = value;
            }
        }

        /// <remarks/>
        public bool DisplaySubHeader {
            get {
                return this.displaySubHeaderField;
            }
            set {
                this.displaySubHeaderField = value;
            }
        }

        /// <remarks/>
        public bool DisplaySubFooter {
            get {
                return this.displaySubFooterField;
            }
            set {
                this.displaySubFooterField = value;
            }
        }

        /// <remarks/>
        public bool UseCustomFile {
            get {
                return this.useCustomFileField;
            }
            set {
                this.useCustomFileField = value;
            }
        }

        /// <remarks/>
        public string CustomFile {
            get {
                return this.customFileField;
            }
            set {
                this.customFileField = value;
            }
        }

        /// <remarks/>
        public string SubHeaderHtml {
            get {
                return this.subHeaderHtmlField;
            }
            set {
                this.subHeaderHtmlField = value;
            }
        }

        /// <remarks/>
        public string SubFooterHtml {
            get {
                return this.subFooterHtmlField;
            }
            set {
                this.subFooterHtmlField = value;
            }
        }

        /// <remarks/>
        public string CustomStyleSheet {
            get {
                return this.customStyleSheetField;
            }
            set {
                this.customStyleSheetField = value;
            }
        }

        /// <remarks/>
        public string CustomContent {
            get {
                return this.customContentField;
            }
            set {
                this.customContentField = value;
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
        public string SettingsSetName {
            get {
                return this.settingsSetNameField;
            }
            set {
                this.settingsSetNameField = value;
            }
        }

        /// <remarks/>
        public bool IsDefaultSet {
            get {
                return this.isDefaultSetField;
            }
            set {
                this.isDefaultSetField = value;
            }
        }

        /// <remarks/>
        public string LayoutFilePath {
            get {
                return this.layoutFilePathField;
            }
            set {
                this.layoutFilePathField = value;
            }
        }

        /// <remarks/>
        public DataDateTime LayoutFileLastModified {
            get {
                return this.layoutFileLastModifiedField;
            }
            set {
                this.layoutFileLastModifiedField = value;
            }
        }

        /// <remarks/>
        public DataInt32 ThemeTemplateID {
            get {
                return this.themeTemplateIDField;
            }
            set {
                this.themeTemplateIDField = value;
            }
        }

        /// <remarks/>
        public string ParseErrors {
            get {
                return this.parseErrorsField;
            }
            set {
                this.parseErrorsField = value;
            }
        }

        /// <remarks/>
        public string LayoutErrors {
            get {
                return this.layoutErrorsField;
            }
            set {
                this.layoutErrorsField = value;
            }
        }

        /// <remarks/>
        public string LayoutName {
            get {
                return this.layoutNameField;
            }
            set {
                this.layoutNameField = value;
            }
        }

        /// <remarks/>
        public PageLayoutType LayoutType {
            get {
                return this.layoutTypeField;
            }
            set {
                this.layoutTypeField = value;
            }
        }

        /// <remarks/>
        public bool ForceFileWrite {
            get {
                return this.forceFileWriteField;
            }
            set {
                this.forceFileWriteField = value;
            }
        }

        /// <remarks/>
        public ThemePageSettingsValueTrans[] ThemePageSettingsValueColTrans {
            get {
                return this.themePageSettingsValueColTransField;
            }
            set {
                this.themePageSettingsValueColTransField = value;
            }
        }

        /// <remarks/>
        public ThemePageSettingTrans[] ThemePageSettingColTrans {
            get {
                return this.themePageSettingColTransField;
            }
            set {
                this.themePageSettingColTransField = value;
            }
        }

        /// <remarks/>
        public ThemeLayoutControlTrans[] ThemeLayoutControlColTrans {
            get {
                return this.themeLayoutControlColTransField;
            }
            set {
                this.themeLayoutControlColTransField = value;
            }
        }
    }
}
