namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ThemeLayoutControlTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 idField;
        
        private DataInt32 themeIDField;
        
        private string controlNameField;
        
        private string pagePositionField;
        
        private DataInt32 sortOrderField;
        
        private string locationField;
        
        private DataInt32 storeIDField;
        
        private string widthField;
        
        private string displayField;
        
        private string styleField;
        
        private string contentField;
        
        private string controlsControlField;
        
        private string controlsControlHeaderField;
        
        private string controlsControlTextField;
        
        private string controlsControlLink0aField;
        
        private string controlsControlLink0a00hoverField;
        
        private string controlsControlLinkSeperatorField;
        
        private string controlsControlInputField;
        
        private string controlsControlItemField;
        
        private string externalUrlField;
        
        private string featuredItemsPriceAlignmentField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private bool cacheControlField;
        
        private DataInt32 cacheTimeField;
        
        private string customContentField;
        
        private bool isHiddenField;
        
        private string controlNicknameField;
        
        private string controlsControlFooterField;
        
        private string treeNavigationSourceField;
        
        private DataInt32 treeNavigationRootCategoryIDField;
        
        private DataInt32 treeNavigationRootLinkGroupIDField;
        
        private DataInt32 treeNavigationMaxLevelsField;
        
        private DataInt32 treeNavigationRootLinkGroupStoreIDField;
        
        private string treeNavigationNodeField;
        
        private string treeNavigationNodeHoverField;
        
        private string treeNavigationNodeSelectedField;
        
        private string treeNavigationRootNodeField;
        
        private string treeNavigationLeafNodeField;
        
        private string treeNavigationIslandField;
        
        private string treeNavigationRootImageUrlField;
        
        private string treeNavigationLeafImageUrlField;
        
        private string treeNavigationExpandedImageUrlField;
        
        private string treeNavigationCollapsedImageUrlField;
        
        private bool treeNavigationHideExpanderField;
        
        private bool treeNavigationEnableLevelStylesField;
        
        private string treeNavigationSelectedImageUrlField;
        
        private DataInt32 treeNavigationAutoExpandLevelsField;
        
        private string controlsControlLinkField;
        
        private string productReviewsListingProductReviewTitleField;
        
        private string productReviewsListingProductReviewRatingsField;
        
        private string productReviewsListingProductReviewDimensionNameField;
        
        private string productReviewsListingProductReviewBodyField;
        
        private string productReviewsListingProductReviewProsAreaField;
        
        private string productReviewsListingProductReviewProsHeaderField;
        
        private string productReviewsListingProductReviewProsField;
        
        private string productReviewsListingProductReviewConsAreaField;
        
        private string productReviewsListingProductReviewConsHeaderField;
        
        private string productReviewsListingProductReviewConsField;
        
        private string productReviewsListingProductReviewSummaryField;
        
        private string productReviewsListingProductReviewWriteLinkField;
        
        private string productReviewsListingProductReviewPros0ulField;
        
        private string productReviewsListingProductReviewPros0liField;
        
        private string productReviewsListingProductReviewCons0ulField;
        
        private string productReviewsListingProductReviewCons0liField;
        
        private string productReviewsListingProductReviewAllReviewsLinkField;
        
        private DataInt32 repeaterItemHeightField;
        
        private string repeaterItemBorderStyleField;
        
        private DataInt32 repeaterItemBorderWidthField;
        
        private bool repeaterShowHiddenProductsField;
        
        private bool repeaterDisplayOnlySubcategoriesField;
        
        private string repeaterItemBorderColorField;
        
        private string carouselCarouselNextButtonField;
        
        private string carouselCarouselPrevButtonField;
        
        private string browseByCategoryBrowseCategoryIconField;
        
        private string browseByAttributeBrowseByAttributeFilterButtonAreaField;
        
        private string identifierField;
        
        private DataInt32 themePageIDField;
        
        private DataInt32 parentThemeLayoutControlIDField;
        
        private DataInt32 themeTemplateIDField;
        
        private WidgetType widgetTypeField;
        
        private ThemeLayoutControlSettingsValueTrans[] themeLayoutControlSettingsValueColTransField;
        
        private ThemeLayoutControlStyleTrans[] themeLayoutControlStyleColTransField;
        
        private ThemeLayoutControlSettingTrans[] themeLayoutControlSettingColTransField;
        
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
        public DataInt32 Id {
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
        public string ControlName {
            get {
                return this.controlNameField;
            }
            set {
                this.controlNameField = value;
            }
        }
        
        /// <remarks/>
        public string PagePosition {
            get {
                return this.pagePositionField;
            }
            set {
                this.pagePositionField = value;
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
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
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
        public string Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        public string Display {
            get {
                return this.displayField;
            }
            set {
                this.displayField = value;
            }
        }
        
        /// <remarks/>
        public string Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        /// <remarks/>
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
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
        public string ExternalUrl {
            get {
                return this.externalUrlField;
            }
            set {
                this.externalUrlField = value;
            }
        }
        
        /// <remarks/>
        public string FeaturedItemsPriceAlignment {
            get {
                return this.featuredItemsPriceAlignmentField;
            }
            set {
                this.featuredItemsPriceAlignmentField = value;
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
        public bool CacheControl {
            get {
                return this.cacheControlField;
            }
            set {
                this.cacheControlField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 CacheTime {
            get {
                return this.cacheTimeField;
            }
            set {
                this.cacheTimeField = value;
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
        public bool IsHidden {
            get {
                return this.isHiddenField;
            }
            set {
                this.isHiddenField = value;
            }
        }
        
        /// <remarks/>
        public string ControlNickname {
            get {
                return this.controlNicknameField;
            }
            set {
                this.controlNicknameField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlFooter {
            get {
                return this.controlsControlFooterField;
            }
            set {
                this.controlsControlFooterField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationSource {
            get {
                return this.treeNavigationSourceField;
            }
            set {
                this.treeNavigationSourceField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 TreeNavigationRootCategoryID {
            get {
                return this.treeNavigationRootCategoryIDField;
            }
            set {
                this.treeNavigationRootCategoryIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 TreeNavigationRootLinkGroupID {
            get {
                return this.treeNavigationRootLinkGroupIDField;
            }
            set {
                this.treeNavigationRootLinkGroupIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 TreeNavigationMaxLevels {
            get {
                return this.treeNavigationMaxLevelsField;
            }
            set {
                this.treeNavigationMaxLevelsField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 TreeNavigationRootLinkGroupStoreID {
            get {
                return this.treeNavigationRootLinkGroupStoreIDField;
            }
            set {
                this.treeNavigationRootLinkGroupStoreIDField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationNode {
            get {
                return this.treeNavigationNodeField;
            }
            set {
                this.treeNavigationNodeField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationNodeHover {
            get {
                return this.treeNavigationNodeHoverField;
            }
            set {
                this.treeNavigationNodeHoverField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationNodeSelected {
            get {
                return this.treeNavigationNodeSelectedField;
            }
            set {
                this.treeNavigationNodeSelectedField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationRootNode {
            get {
                return this.treeNavigationRootNodeField;
            }
            set {
                this.treeNavigationRootNodeField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationLeafNode {
            get {
                return this.treeNavigationLeafNodeField;
            }
            set {
                this.treeNavigationLeafNodeField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationIsland {
            get {
                return this.treeNavigationIslandField;
            }
            set {
                this.treeNavigationIslandField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationRootImageUrl {
            get {
                return this.treeNavigationRootImageUrlField;
            }
            set {
                this.treeNavigationRootImageUrlField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationLeafImageUrl {
            get {
                return this.treeNavigationLeafImageUrlField;
            }
            set {
                this.treeNavigationLeafImageUrlField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationExpandedImageUrl {
            get {
                return this.treeNavigationExpandedImageUrlField;
            }
            set {
                this.treeNavigationExpandedImageUrlField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationCollapsedImageUrl {
            get {
                return this.treeNavigationCollapsedImageUrlField;
            }
            set {
                this.treeNavigationCollapsedImageUrlField = value;
            }
        }
        
        /// <remarks/>
        public bool TreeNavigationHideExpander {
            get {
                return this.treeNavigationHideExpanderField;
            }
            set {
                this.treeNavigationHideExpanderField = value;
            }
        }
        
        /// <remarks/>
        public bool TreeNavigationEnableLevelStyles {
            get {
                return this.treeNavigationEnableLevelStylesField;
            }
            set {
                this.treeNavigationEnableLevelStylesField = value;
            }
        }
        
        /// <remarks/>
        public string TreeNavigationSelectedImageUrl {
            get {
                return this.treeNavigationSelectedImageUrlField;
            }
            set {
                this.treeNavigationSelectedImageUrlField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 TreeNavigationAutoExpandLevels {
            get {
                return this.treeNavigationAutoExpandLevelsField;
            }
            set {
                this.treeNavigationAutoExpandLevelsField = value;
            }
        }
        
        /// <remarks/>
        public string ControlsControlLink {
            get {
                return this.controlsControlLinkField;
            }
            set {
                this.controlsControlLinkField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewTitle {
            get {
                return this.productReviewsListingProductReviewTitleField;
            }
            set {
                this.productReviewsListingProductReviewTitleField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewRatings {
            get {
                return this.productReviewsListingProductReviewRatingsField;
            }
            set {
                this.productReviewsListingProductReviewRatingsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewDimensionName {
            get {
                return this.productReviewsListingProductReviewDimensionNameField;
            }
            set {
                this.productReviewsListingProductReviewDimensionNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewBody {
            get {
                return this.productReviewsListingProductReviewBodyField;
            }
            set {
                this.productReviewsListingProductReviewBodyField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewProsArea {
            get {
                return this.productReviewsListingProductReviewProsAreaField;
            }
            set {
                this.productReviewsListingProductReviewProsAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewProsHeader {
            get {
                return this.productReviewsListingProductReviewProsHeaderField;
            }
            set {
                this.productReviewsListingProductReviewProsHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewPros {
            get {
                return this.productReviewsListingProductReviewProsField;
            }
            set {
                this.productReviewsListingProductReviewProsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewConsArea {
            get {
                return this.productReviewsListingProductReviewConsAreaField;
            }
            set {
                this.productReviewsListingProductReviewConsAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewConsHeader {
            get {
                return this.productReviewsListingProductReviewConsHeaderField;
            }
            set {
                this.productReviewsListingProductReviewConsHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewCons {
            get {
                return this.productReviewsListingProductReviewConsField;
            }
            set {
                this.productReviewsListingProductReviewConsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewSummary {
            get {
                return this.productReviewsListingProductReviewSummaryField;
            }
            set {
                this.productReviewsListingProductReviewSummaryField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewWriteLink {
            get {
                return this.productReviewsListingProductReviewWriteLinkField;
            }
            set {
                this.productReviewsListingProductReviewWriteLinkField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewPros0ul {
            get {
                return this.productReviewsListingProductReviewPros0ulField;
            }
            set {
                this.productReviewsListingProductReviewPros0ulField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewPros0li {
            get {
                return this.productReviewsListingProductReviewPros0liField;
            }
            set {
                this.productReviewsListingProductReviewPros0liField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewCons0ul {
            get {
                return this.productReviewsListingProductReviewCons0ulField;
            }
            set {
                this.productReviewsListingProductReviewCons0ulField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewCons0li {
            get {
                return this.productReviewsListingProductReviewCons0liField;
            }
            set {
                this.productReviewsListingProductReviewCons0liField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsListingProductReviewAllReviewsLink {
            get {
                return this.productReviewsListingProductReviewAllReviewsLinkField;
            }
            set {
                this.productReviewsListingProductReviewAllReviewsLinkField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 RepeaterItemHeight {
            get {
                return this.repeaterItemHeightField;
            }
            set {
                this.repeaterItemHeightField = value;
            }
        }
        
        /// <remarks/>
        public string RepeaterItemBorderStyle {
            get {
                return this.repeaterItemBorderStyleField;
            }
            set {
                this.repeaterItemBorderStyleField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 RepeaterItemBorderWidth {
            get {
                return this.repeaterItemBorderWidthField;
            }
            set {
                this.repeaterItemBorderWidthField = value;
            }
        }
        
        /// <remarks/>
        public bool RepeaterShowHiddenProducts {
            get {
                return this.repeaterShowHiddenProductsField;
            }
            set {
                this.repeaterShowHiddenProductsField = value;
            }
        }
        
        /// <remarks/>
        public bool RepeaterDisplayOnlySubcategories {
            get {
                return this.repeaterDisplayOnlySubcategoriesField;
            }
            set {
                this.repeaterDisplayOnlySubcategoriesField = value;
            }
        }
        
        /// <remarks/>
        public string RepeaterItemBorderColor {
            get {
                return this.repeaterItemBorderColorField;
            }
            set {
                this.repeaterItemBorderColorField = value;
            }
        }
        
        /// <remarks/>
        public string CarouselCarouselNextButton {
            get {
                return this.carouselCarouselNextButtonField;
            }
            set {
                this.carouselCarouselNextButtonField = value;
            }
        }
        
        /// <remarks/>
        public string CarouselCarouselPrevButton {
            get {
                return this.carouselCarouselPrevButtonField;
            }
            set {
                this.carouselCarouselPrevButtonField = value;
            }
        }
        
        /// <remarks/>
        public string BrowseByCategoryBrowseCategoryIcon {
            get {
                return this.browseByCategoryBrowseCategoryIconField;
            }
            set {
                this.browseByCategoryBrowseCategoryIconField = value;
            }
        }
        
        /// <remarks/>
        public string BrowseByAttributeBrowseByAttributeFilterButtonArea {
            get {
                return this.browseByAttributeBrowseByAttributeFilterButtonAreaField;
            }
            set {
                this.browseByAttributeBrowseByAttributeFilterButtonAreaField = value;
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
        public DataInt32 ThemePageID {
            get {
                return this.themePageIDField;
            }
            set {
                this.themePageIDField = value;
            }
        }
        
        /// <remarks/>
        public DataInt32 ParentThemeLayoutControlID {
            get {
                return this.parentThemeLayoutControlIDField;
            }
            set {
                this.parentThemeLayoutControlIDField = value;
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
        public WidgetType WidgetType {
            get {
                return this.widgetTypeField;
            }
            set {
                this.widgetTypeField = value;
            }
        }
        
        /// <remarks/>
        public ThemeLayoutControlSettingsValueTrans[] ThemeLayoutControlSettingsValueColTrans {
            get {
                return this.themeLayoutControlSettingsValueColTransField;
            }
            set {
                this.themeLayoutControlSettingsValueColTransField = value;
            }
        }
        
        /// <remarks/>
        public ThemeLayoutControlStyleTrans[] ThemeLayoutControlStyleColTrans {
            get {
                return this.themeLayoutControlStyleColTransField;
            }
            set {
                this.themeLayoutControlStyleColTransField = value;
            }
        }
        
        /// <remarks/>
        public ThemeLayoutControlSettingTrans[] ThemeLayoutControlSettingColTrans {
            get {
                return this.themeLayoutControlSettingColTransField;
            }
            set {
                this.themeLayoutControlSettingColTransField = value;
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
