namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class ThemeTrans {
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 themeIDField;
        
        private string themeNameField;
        
        private string leftColumnHTMLField;
        
        private string rightColumnHTMLField;
        
        private string headerControlField;
        
        private string footerControlField;
        
        private string styleSheetField;
        
        private string topHtmlField;
        
        private string leftHtmlField;
        
        private string rightHtmlField;
        
        private string bottomHtmlField;
        
        private bool stockThemeField;
        
        private string screenshotField;
        
        private string buttonPathField;
        
        private string javascriptField;
        
        private string layoutWidthField;
        
        private string layoutLeftColumnWidthField;
        
        private string layoutContentWidthField;
        
        private string layoutRightColumnWidthField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private string headerControlHomeField;
        
        private string footerControlHomeField;
        
        private string customTemplateField;
        
        private string doctypeOverrideField;
        
        private string htmlTagAttributesField;
        
        private string bodyTagAttributesField;
        
        private string reviewPageNavigationLabelField;
        
        private DataInt32 emailToAFriendEmailTemplateIDField;
        
        private string emailToAFriendButtonPathField;
        
        private DataInt32 emailToAFriendPopUpHeightField;
        
        private DataInt32 emailToAFriendPopUpWidthField;
        
        private string emailToAFriendOutlineTypeField;
        
        private ThemeType themeTypeField;
        
        private string facebookTabSplashImageField;
        
        private DataInt32 defaultThemeTemplateIDField;
        
        private ThemesVersion themesVersionField;
        
        private string rootDirectoryNameField;
        
        private string previewUrlField;
        
        private string themeDescriptionField;
        
        private DataDateTime deployedOnField;
        
        private DeployedThemeType deployedThemeTypeField;
        
        private ThemeStyleTrans[] themeStyleColTransField;
        
        private ThemeLayoutControlTrans[] themeLayoutControlColTransField;
        
        private ThemePageTrans[] themePageColTransField;
        
        private ThemeAssetBundleTrans[] themeAssetBundleColTransField;
        
        private ThemeSettingTrans[] themeSettingColTransField;
        
        private ThemeTemplateTrans[] themeTemplateColTransField;
        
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
        public DataInt32 ThemeID {
            get {
                return this.themeIDField;
            }
            set {
                this.themeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ThemeName {
            get {
                return this.themeNameField;
            }
            set {
                this.themeNameField = value;
            }
        }
        
        /// <remarks/>
        public string LeftColumnHTML {
            get {
                return this.leftColumnHTMLField;
            }
            set {
                this.leftColumnHTMLField = value;
            }
        }
        
        /// <remarks/>
        public string RightColumnHTML {
            get {
                return this.rightColumnHTMLField;
            }
            set {
                this.rightColumnHTMLField = value;
            }
        }
        
        /// <remarks/>
        public string HeaderControl {
            get {
                return this.headerControlField;
            }
            set {
                this.headerControlField = value;
            }
        }
        
        /// <remarks/>
        public string FooterControl {
            get {
                return this.footerControlField;
            }
            set {
                this.footerControlField = value;
            }
        }
        
        /// <remarks/>
        public string StyleSheet {
            get {
                return this.styleSheetField;
            }
            set {
                this.styleSheetField = value;
            }
        }
        
        /// <remarks/>
        public string TopHtml {
            get {
                return this.topHtmlField;
            }
            set {
                this.topHtmlField = value;
            }
        }
        
        /// <remarks/>
        public string LeftHtml {
            get {
                return this.leftHtmlField;
            }
            set {
                this.leftHtmlField = value;
            }
        }
        
        /// <remarks/>
        public string RightHtml {
            get {
                return this.rightHtmlField;
            }
            set {
                this.rightHtmlField = value;
            }
        }
        
        /// <remarks/>
        public string BottomHtml {
            get {
                return this.bottomHtmlField;
            }
            set {
                this.bottomHtmlField = value;
            }
        }
        
        /// <remarks/>
        public bool stockTheme {
            get {
                return this.stockThemeField;
            }
            set {
                this.stockThemeField = value;
            }
        }
        
        /// <remarks/>
        public string screenshot {
            get {
                return this.screenshotField;
            }
            set {
                this.screenshotField = value;
            }
        }
        
        /// <remarks/>
        public string ButtonPath {
            get {
                return this.buttonPathField;
            }
            set {
                this.buttonPathField = value;
            }
        }
        
        /// <remarks/>
        public string Javascript {
            get {
                return this.javascriptField;
            }
            set {
                this.javascriptField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutWidth {
            get {
                return this.layoutWidthField;
            }
            set {
                this.layoutWidthField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLeftColumnWidth {
            get {
                return this.layoutLeftColumnWidthField;
            }
            set {
                this.layoutLeftColumnWidthField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutContentWidth {
            get {
                return this.layoutContentWidthField;
            }
            set {
                this.layoutContentWidthField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutRightColumnWidth {
            get {
                return this.layoutRightColumnWidthField;
            }
            set {
                this.layoutRightColumnWidthField = value;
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
        public string HeaderControlHome {
            get {
                return this.headerControlHomeField;
            }
            set {
                this.headerControlHomeField = value;
            }
        }
        
        /// <remarks/>
        public string FooterControlHome {
            get {
                return this.footerControlHomeField;
            }
            set {
                this.footerControlHomeField = value;
            }
        }
        
        /// <remarks/>
        public string CustomTemplate {
            get {
                return this.customTemplateField;
            }
            set {
                this.customTemplateField = value;
            }
        }
        
        /// <remarks/>
        public string DoctypeOverride {
            get {
                return this.doctypeOverrideField;
            }
            set {
                this.doctypeOverrideField = value;
            }
        }
        
        /// <remarks/>
        public string HtmlTagAttributes {
            get {
                return this.htmlTagAttributesField;
            }
            set {
                this.htmlTagAttributesField = value;
            }
        }
        
        /// <remarks/>
        public string BodyTagAttributes {
            get {
                return this.bodyTagAttributesField;
            }
            set {
                this.bodyTagAttributesField = value;
            }
        }
        
        /// <remarks/>
        public string ReviewPageNavigationLabel {
            get {
                return this.reviewPageNavigationLabelField;
            }
            set {
                this.reviewPageNavigationLabelField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 EmailToAFriendEmailTemplateID {
            get {
                return this.emailToAFriendEmailTemplateIDField;
            }
            set {
                this.emailToAFriendEmailTemplateIDField = value;
            }
        }
        
        /// <remarks/>
        public string EmailToAFriendButtonPath {
            get {
                return this.emailToAFriendButtonPathField;
            }
            set {
                this.emailToAFriendButtonPathField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 EmailToAFriendPopUpHeight {
            get {
                return this.emailToAFriendPopUpHeightField;
            }
            set {
                this.emailToAFriendPopUpHeightField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 EmailToAFriendPopUpWidth {
            get {
                return this.emailToAFriendPopUpWidthField;
            }
            set {
                this.emailToAFriendPopUpWidthField = value;
            }
        }
        
        /// <remarks/>
        public string EmailToAFriendOutlineType {
            get {
                return this.emailToAFriendOutlineTypeField;
            }
            set {
                this.emailToAFriendOutlineTypeField = value;
            }
        }
        
        /// <remarks/>
        public ThemeType ThemeType {
            get {
                return this.themeTypeField;
            }
            set {
                this.themeTypeField = value;
            }
        }
        
        /// <remarks/>
        public string FacebookTabSplashImage {
            get {
                return this.facebookTabSplashImageField;
            }
            set {
                this.facebookTabSplashImageField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DefaultThemeTemplateID {
            get {
                return this.defaultThemeTemplateIDField;
            }
            set {
                this.defaultThemeTemplateIDField = value;
            }
        }
        
        /// <remarks/>
        public ThemesVersion ThemesVersion {
            get {
                return this.themesVersionField;
            }
            set {
                this.themesVersionField = value;
            }
        }
        
        /// <remarks/>
        public string RootDirectoryName {
            get {
                return this.rootDirectoryNameField;
            }
            set {
                this.rootDirectoryNameField = value;
            }
        }
        
        /// <remarks/>
        public string PreviewUrl {
            get {
                return this.previewUrlField;
            }
            set {
                this.previewUrlField = value;
            }
        }
        
        /// <remarks/>
        public string ThemeDescription {
            get {
                return this.themeDescriptionField;
            }
            set {
                this.themeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public DataDateTime DeployedOn {
            get {
                return this.deployedOnField;
            }
            set {
                this.deployedOnField = value;
            }
        }
        
        /// <remarks/>
        public DeployedThemeType DeployedThemeType {
            get {
                return this.deployedThemeTypeField;
            }
            set {
                this.deployedThemeTypeField = value;
            }
        }
        
        /// <remarks/>
        public ThemeStyleTrans[] ThemeStyleColTrans {
            get {
                return this.themeStyleColTransField;
            }
            set {
                this.themeStyleColTransField = value;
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
        
        /// <remarks/>
        public ThemePageTrans[] ThemePageColTrans {
            get {
                return this.themePageColTransField;
            }
            set {
                this.themePageColTransField = value;
            }
        }
        
        /// <remarks/>
        public ThemeAssetBundleTrans[] ThemeAssetBundleColTrans {
            get {
                return this.themeAssetBundleColTransField;
            }
            set {
                this.themeAssetBundleColTransField = value;
            }
        }
        
        /// <remarks/>
        public ThemeSettingTrans[] ThemeSettingColTrans {
            get {
                return this.themeSettingColTransField;
            }
            set {
                this.themeSettingColTransField = value;
            }
        }
        
        /// <remarks/>
        public ThemeTemplateTrans[] ThemeTemplateColTrans {
            get {
                return this.themeTemplateColTransField;
            }
            set {
                this.themeTemplateColTransField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class StorePaymentMethodTrans {
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 storePaymentMethodIDField;
        
        private DataInt32 storeIDField;
        
        private DataInt32 paymentMethodIDField;
        
        private bool useTransactionKeyField;
        
        private bool authOnlyField;
        
        private bool acceptEChecksField;
        
        private string alternateUrlField;
        
        private string aPISignatureField;
        
        private string configStringArrayField;
        
        private byte[] bMerchantIDField;
        
        private byte[] bPasswordField;
        
        private bool isEnabledField;
        
        private DataDecimal costModifierField;
        
        private PaymentMethodCostModifierType costModifierTypeField;
        
        private bool inactiveField;
        
        private DataInt32 sortOrderField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataInt32 eCheckSortOrderField;
        
        private DataInt32 dEKIDField;
        
        private bool doNotAutoProcessField;
        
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
        public DataInt32 StorePaymentMethodID {
            get {
                return this.storePaymentMethodIDField;
            }
            set {
                this.storePaymentMethodIDField = value;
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
        public DataInt32 PaymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        /// <remarks/>
        public bool UseTransactionKey {
            get {
                return this.useTransactionKeyField;
            }
            set {
                this.useTransactionKeyField = value;
            }
        }
        
        /// <remarks/>
        public bool AuthOnly {
            get {
                return this.authOnlyField;
            }
            set {
                this.authOnlyField = value;
            }
        }
        
        /// <remarks/>
        public bool AcceptEChecks {
            get {
                return this.acceptEChecksField;
            }
            set {
                this.acceptEChecksField = value;
            }
        }
        
        /// <remarks/>
        public string AlternateUrl {
            get {
                return this.alternateUrlField;
            }
            set {
                this.alternateUrlField = value;
            }
        }
        
        /// <remarks/>
        public string APISignature {
            get {
                return this.aPISignatureField;
            }
            set {
                this.aPISignatureField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigStringArray {
            get {
                return this.configStringArrayField;
            }
            set {
                this.configStringArrayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bMerchantID {
            get {
                return this.bMerchantIDField;
            }
            set {
                this.bMerchantIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bPassword {
            get {
                return this.bPasswordField;
            }
            set {
                this.bPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        /// <remarks/>
        public DataDecimal CostModifier {
            get {
                return this.costModifierField;
            }
            set {
                this.costModifierField = value;
            }
        }
        
        /// <remarks/>
        public PaymentMethodCostModifierType CostModifierType {
            get {
                return this.costModifierTypeField;
            }
            set {
                this.costModifierTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool Inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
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
        public DataInt32 ECheckSortOrder {
            get {
                return this.eCheckSortOrderField;
            }
            set {
                this.eCheckSortOrderField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
        
        /// <remarks/>
        public bool DoNotAutoProcess {
            get {
                return this.doNotAutoProcessField;
            }
            set {
                this.doNotAutoProcessField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class PaymentMethodFieldTrans {
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 paymentMethodFieldIDField;
        
        private DataInt32 paymentMethodIDField;
        
        private string fieldNameField;
        
        private DataInt32 lengthField;
        
        private DataInt32 sortOrderField;
        
        private string typeField;
        
        private bool requiredField;
        
        private bool hideField;
        
        private bool encryptField;
        
        private bool maskValueField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataInt32 dEKIDField;
        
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
        public DataInt32 paymentMethodFieldID {
            get {
                return this.paymentMethodFieldIDField;
            }
            set {
                this.paymentMethodFieldIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 paymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        /// <remarks/>
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public bool required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        /// <remarks/>
        public bool hide {
            get {
                return this.hideField;
            }
            set {
                this.hideField = value;
            }
        }
        
        /// <remarks/>
        public bool encrypt {
            get {
                return this.encryptField;
            }
            set {
                this.encryptField = value;
            }
        }
        
        /// <remarks/>
        public bool maskValue {
            get {
                return this.maskValueField;
            }
            set {
                this.maskValueField = value;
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
        public DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class PaymentMethodTrans {
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 paymentMethodIDField;
        
        private PaymentTypes paymentTypeField;
        
        private DataDecimal costModifierField;
        
        private PaymentMethodCostModifierType costModifierTypeField;
        
        private DataInt32 sortOrderField;
        
        private bool hideField;
        
        private string descriptionField;
        
        private string confirmationMessageField;
        
        private string declinedMessageField;
        
        private bool isGatewayField;
        
        private string gatewayNameField;
        
        private byte[] bMerchantIDField;
        
        private byte[] bPasswordField;
        
        private bool activeGatewayField;
        
        private bool isCustomField;
        
        private bool useTransactionKeyField;
        
        private bool authOnlyField;
        
        private bool hasEChecksField;
        
        private bool acceptEChecksField;
        
        private string gatewayEnumField;
        
        private string paymentTypeNameField;
        
        private string alternateUrlField;
        
        private string aPISignatureField;
        
        private string configStringArrayField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataInt32 eCheckSortOrderField;
        
        private DataInt32 dEKIDField;
        
        private bool showCreditCardFormOnCustomMethodField;
        
        private PaymentMethodFieldTrans[] paymentMethodFieldColTransField;
        
        private StorePaymentMethodTrans[] storePaymentMethodColTransField;
        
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
        public DataInt32 paymentMethodID {
            get {
                return this.paymentMethodIDField;
            }
            set {
                this.paymentMethodIDField = value;
            }
        }
        
        /// <remarks/>
        public PaymentTypes paymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        /// <remarks/>
        public DataDecimal costModifier {
            get {
                return this.costModifierField;
            }
            set {
                this.costModifierField = value;
            }
        }
        
        /// <remarks/>
        public PaymentMethodCostModifierType costModifierType {
            get {
                return this.costModifierTypeField;
            }
            set {
                this.costModifierTypeField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
        
        /// <remarks/>
        public bool hide {
            get {
                return this.hideField;
            }
            set {
                this.hideField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string confirmationMessage {
            get {
                return this.confirmationMessageField;
            }
            set {
                this.confirmationMessageField = value;
            }
        }
        
        /// <remarks/>
        public string declinedMessage {
            get {
                return this.declinedMessageField;
            }
            set {
                this.declinedMessageField = value;
            }
        }
        
        /// <remarks/>
        public bool isGateway {
            get {
                return this.isGatewayField;
            }
            set {
                this.isGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string gatewayName {
            get {
                return this.gatewayNameField;
            }
            set {
                this.gatewayNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bMerchantID {
            get {
                return this.bMerchantIDField;
            }
            set {
                this.bMerchantIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] bPassword {
            get {
                return this.bPasswordField;
            }
            set {
                this.bPasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool activeGateway {
            get {
                return this.activeGatewayField;
            }
            set {
                this.activeGatewayField = value;
            }
        }
        
        /// <remarks/>
        public bool isCustom {
            get {
                return this.isCustomField;
            }
            set {
                this.isCustomField = value;
            }
        }
        
        /// <remarks/>
        public bool useTransactionKey {
            get {
                return this.useTransactionKeyField;
            }
            set {
                this.useTransactionKeyField = value;
            }
        }
        
        /// <remarks/>
        public bool authOnly {
            get {
                return this.authOnlyField;
            }
            set {
                this.authOnlyField = value;
            }
        }
        
        /// <remarks/>
        public bool hasEChecks {
            get {
                return this.hasEChecksField;
            }
            set {
                this.hasEChecksField = value;
            }
        }
        
        /// <remarks/>
        public bool acceptEChecks {
            get {
                return this.acceptEChecksField;
            }
            set {
                this.acceptEChecksField = value;
            }
        }
        
        /// <remarks/>
        public string GatewayEnum {
            get {
                return this.gatewayEnumField;
            }
            set {
                this.gatewayEnumField = value;
            }
        }
        
        /// <remarks/>
        public string paymentTypeName {
            get {
                return this.paymentTypeNameField;
            }
            set {
                this.paymentTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string AlternateUrl {
            get {
                return this.alternateUrlField;
            }
            set {
                this.alternateUrlField = value;
            }
        }
        
        /// <remarks/>
        public string APISignature {
            get {
                return this.aPISignatureField;
            }
            set {
                this.aPISignatureField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigStringArray {
            get {
                return this.configStringArrayField;
            }
            set {
                this.configStringArrayField = value;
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
        public DataInt32 ECheckSortOrder {
            get {
                return this.eCheckSortOrderField;
            }
            set {
                this.eCheckSortOrderField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 DEKID {
            get {
                return this.dEKIDField;
            }
            set {
                this.dEKIDField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowCreditCardFormOnCustomMethod {
            get {
                return this.showCreditCardFormOnCustomMethodField;
            }
            set {
                this.showCreditCardFormOnCustomMethodField = value;
            }
        }
        
        /// <remarks/>
        public PaymentMethodFieldTrans[] PaymentMethodFieldColTrans {
            get {
                return this.paymentMethodFieldColTransField;
            }
            set {
                this.paymentMethodFieldColTransField = value;
            }
        }
        
        /// <remarks/>
        public StorePaymentMethodTrans[] StorePaymentMethodColTrans {
            get {
                return this.storePaymentMethodColTransField;
            }
            set {
                this.storePaymentMethodColTransField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class CustomFieldData {
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
