#pragma warning disable 1591

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ThemeStyleTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 idField;
        
        private DataInt32 themeIDField;
        
        private string layoutbodyField;
        
        private string layoutLayoutField;
        
        private string layoutLayoutTopField;
        
        private string layoutLayoutMiddleField;
        
        private string layoutLayoutLeftColumnField;
        
        private string layoutLayoutRightColumnField;
        
        private string layoutLayoutContentField;
        
        private string layoutLayoutMiddleBodyField;
        
        private string layoutLayoutBottomField;
        
        private string layoutErrorTextField;
        
        private string controlsControlHeaderField;
        
        private string controlsControlLink0aField;
        
        private string controlsControlLink0a00hoverField;
        
        private string controlsControlTextField;
        
        private string controlsControlInputField;
        
        private string productProductDetailsCategoryTrailField;
        
        private string productProductDetailsCategoryTrail0aField;
        
        private string productProductDetailsHeaderField;
        
        private string productProductDetailsPhotoField;
        
        private string productProductDetailsManufacturerNameField;
        
        private string productProductDetailsProductNameField;
        
        private string productProductDetailsPricingField;
        
        private string productProductDetailsRetailField;
        
        private string productProductDetailsPriceField;
        
        private string productProductDetailsQuantityField;
        
        private string productProductDetailsQuantityTextBoxField;
        
        private string productProductDetailsAddToCartButtonField;
        
        private string productProductDetailsBulletsField;
        
        private string productProductDetailsVariationsField;
        
        private string productRelatedProductsPhotoField;
        
        private string productRelatedProductsManufacturerNameField;
        
        private string productRelatedProductsProductNameField;
        
        private string productRelatedProductsPricingField;
        
        private string productRelatedProductsRetailField;
        
        private string productRelatedProductsPriceField;
        
        private string catalogCatalogCategoryTrailField;
        
        private string catalogCatalogProductName0aField;
        
        private string categoryCategoryCategoryTrailField;
        
        private string categoryCategoryCategoryTrail0aField;
        
        private string categoryCategoryPageNavigationField;
        
        private string categoryCategoryJumpHeaderField;
        
        private string categoryCategoryCategoryNameField;
        
        private string categoryCategoryChildCategoryHeaderField;
        
        private string categoryCategoryChildCategoriesLink0aField;
        
        private string categoryCategoryCategoryThumbnailField;
        
        private string categoryCategoryProductThumbnailField;
        
        private string categoryCategoryProductDetailsField;
        
        private string categoryCategoryProductNameLink0aField;
        
        private string categoryCategoryProductShortDescriptionField;
        
        private string categoryCategoryProductLongDescriptionField;
        
        private string categoryCategoryProductMoreInfoLink0aField;
        
        private string categoryCategoryProductPriceField;
        
        private string categoryCategoryProductSalePriceField;
        
        private string categoryCategoryProductSeperatorField;
        
        private string shoppingCartShoppingCartField;
        
        private string shoppingCartShoppingCartHeaderField;
        
        private string shoppingCartShoppingCartThumbnailField;
        
        private string shoppingCartShoppingCartItemNrField;
        
        private string shoppingCartShoppingCartVariationsField;
        
        private string shoppingCartShoppingCartPersonalizeField;
        
        private string shoppingCartShoppingCartPriceField;
        
        private string shoppingCartShoppingCartTotalsField;
        
        private string shoppingCartShoppingCartDiscountField;
        
        private string shoppingCartShoppingCartDiscountPriceField;
        
        private string shoppingCartShoppingCart0aField;
        
        private string shoppingCartShoppingCart0a00hoverField;
        
        private string layoutaField;
        
        private string layouta00hoverField;
        
        private string layouta00visitedField;
        
        private string layoutHRField;
        
        private string layoutHorizontalNavField;
        
        private string layoutHorizontalNavSeperatorField;
        
        private string layoutHorizontalNavItem0aField;
        
        private string layoutHorizontalNavItem0a00hoverField;
        
        private string productProductDetailsAvailabilityField;
        
        private string catalogCatalogCategoryTrail0aField;
        
        private string catalogCatalogCategoryTrail0a00hoverField;
        
        private string checkOutCheckOutHeaderField;
        
        private string checkOutCheckOutTextField;
        
        private string checkOutCheckOutSubHeaderField;
        
        private string checkOutOrderDetailsShippingHeaderField;
        
        private string checkOutOrderDetailsSectionSubHeaderField;
        
        private string checkOutOrderDetailsOrderItemsField;
        
        private string checkOutOrderDetailsItemNameField;
        
        private string checkOutOrderDetailsItemPriceField;
        
        private string checkOutOrderDetailsItemQuantityField;
        
        private string checkOutOrderDetailsSummaryHeaderField;
        
        private string checkOutOrderDetailsSummaryTextField;
        
        private string checkOutOrderDetailsTotalField;
        
        private string checkOutOrderDetailsDiscountField;
        
        private string checkOutAddressBookAddressesField;
        
        private string checkOutAddressBookEditorField;
        
        private string checkOutCardFieldHeadersField;
        
        private string checkOutOrderHistoryHeaderField;
        
        private string checkOutOrderHistoryItemField;
        
        private string checkOutOrderHistoryAltItemField;
        
        private string controlsControlField;
        
        private string controlsControlLinkSeperatorField;
        
        private string catalogCatalogProductPriceField;
        
        private string categoryCategoryProductAvailabilityField;
        
        private string categoryCategoryProductQuantityTextboxField;
        
        private string controlsControlItemField;
        
        private string categoryCategoryChildCategoriesField;
        
        private string checkOutViewOrderHeaderField;
        
        private string checkOutViewOrderItemField;
        
        private string checkOutViewOrderPricingTextField;
        
        private string checkOutViewOrderPricingField;
        
        private string productProductDetailsItemNrField;
        
        private string productRelatedProductsItemNrField;
        
        private string productRelatedProductsMfgNameField;
        
        private string categoryCategoryProductItemNrField;
        
        private string categoryCategoryProductMfgNameField;
        
        private string shoppingCartShoppingCartMfgNameField;
        
        private string checkOutOrderDetailsItemNrField;
        
        private string categoryCategoryChildCategoriesShortDescField;
        
        private string categoryCategoryCategoryHeaderField;
        
        private string categoryCategoryCategoryFooterField;
        
        private string layouth1Field;
        
        private string layouth2Field;
        
        private string layouth3Field;
        
        private string layouth4Field;
        
        private string layoutpField;
        
        private string shoppingCartShoppingCartCouponCodeField;
        
        private string catalogCatalogProductMfgName0aField;
        
        private string layoutRequestTimeField;
        
        private string productProductDetailsAddToCartField;
        
        private string productRelatedProductsAddToCartField;
        
        private string catalogCatalogProductRetailField;
        
        private string categoryCategoryProductRetailField;
        
        private string categoryCategoryProductAddToCartField;
        
        private string categoryCategoryProductMfgName0aField;
        
        private string productProductDetailsQuantityPriceTableField;
        
        private string productProductDetailsQuantityPriceQuantityField;
        
        private string productProductDetailsQuantityPricePriceField;
        
        private string productProductDetailsQuantityPriceQuantityLabelField;
        
        private string productProductDetailsQuantityPricePriceLabelField;
        
        private string productProductDetailsAttributesField;
        
        private string productProductDetailsPhotoAreaField;
        
        private string productProductDetailsRelatedProductQuantityPriceTableField;
        
        private string productProductDetailsRelatedProductQuantityPriceQuantityLabelField;
        
        private string productProductDetailsRelatedProductQuantityPriceQuantityField;
        
        private string productProductDetailsRelatedProductQuantityPricePriceLabelField;
        
        private string productProductDetailsRelatedProductQuantityPricePriceField;
        
        private string customCSSField;
        
        private string layoutShopCartLineField;
        
        private string productProductDetailsPicZoomField;
        
        private string catalogPicturePopupCloseField;
        
        private string productProductDetailsThumbPhotoField;
        
        private string productProductDetailsPicCaptionField;
        
        private string productProductDetailsVariantMatrixField;
        
        private string productProductDetailsVariantMatrixAddToCartButtonField;
        
        private string productProductDetailsVariantMatrixHelpTextField;
        
        private string productProductDetailsVariantMatrixHeaderRowField;
        
        private string productProductDetailsVariantMatrixLeftColumnField;
        
        private string productProductDetailsVariantMatrixQuantityBoxField;
        
        private string productProductDetailsVariantMatrixUnavailableQuantityBoxField;
        
        private string productProductDetailsTabsField;
        
        private string catalogPicturePopupPhotoAreaField;
        
        private string catalogPicturePopupCaptionField;
        
        private string productProductDetailsQuantityInStockField;
        
        private string productProductDetailsQuantityInStockLabelField;
        
        private string productProductDetailsQuantityInStockQuantityField;
        
        private string categoryCategoryWasPriceField;
        
        private string productProductDetailsWasPriceField;
        
        private string categoryCategoryWasPriceLabelField;
        
        private string productProductDetailsWasPriceLabelField;
        
        private string categoryCategoryProductSeeOptionsLink0aField;
        
        private string catalogPicturePopupInstructionField;
        
        private string productProductGroupField;
        
        private string productProductGroupHeaderField;
        
        private string productProductGroupItemField;
        
        private string productProductGroupAlternatingItemField;
        
        private string productProductGroupAddToCartField;
        
        private string categoryCategoryPageNavigation0aField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private string categoryCategoryProductThumbnailAreaField;
        
        private string productProductGroupItemPriceField;
        
        private string productProductGroupItemWasPriceField;
        
        private string productProductGroupAlternatingItemPriceField;
        
        private string productProductGroupAlternatingItemWasPriceField;
        
        private string categoryCategoryProductFlagsField;
        
        private string productProductDetailsQuantityPriceWasPriceField;
        
        private string catalogCatalogNavPreviousField;
        
        private string catalogCatalogNavNextField;
        
        private string catalogCatalogNavIndexField;
        
        private string catalogCatalogItemPriceAreaField;
        
        private string catalogCatalogItemQuantityBoxField;
        
        private string catalogCatalogProductNameField;
        
        private string catalogCatalogProductMfgNameField;
        
        private string catalogCatalogNavAreaField;
        
        private string catalogCatalogNavBorderField;
        
        private string catalogCatalogAddToCartButtonField;
        
        private string shoppingCartShoppingCartShippingInfoField;
        
        private string layoutHorizontalNavItemField;
        
        private string productProductDetailsSalePriceField;
        
        private string productProductDetailsSalePriceLabelField;
        
        private string productProductDetailsRetailPriceLabelField;
        
        private string productProductDetailsPriceLabelField;
        
        private string productProductDetailsPriceAreaField;
        
        private string productProductDetailsRetailPriceAreaField;
        
        private string productProductDetailsSalePriceAreaField;
        
        private string productProductDetailsWasPriceAreaField;
        
        private string categoryCategoryProductPriceAreaField;
        
        private string categoryCategoryProductPriceLabelField;
        
        private string categoryCategoryProductRetailPriceAreaField;
        
        private string categoryCategoryProductRetailPriceLabelField;
        
        private string categoryCategoryProductRetailPriceField;
        
        private string categoryCategoryProductSalePriceAreaField;
        
        private string categoryCategoryProductSalePriceLabelField;
        
        private string categoryCategoryWasPriceAreaField;
        
        private string categoryCategoryProductPricingField;
        
        private string catalogCatalogProductPriceLabelField;
        
        private string catalogCatalogProductRetailPriceAreaField;
        
        private string catalogCatalogProductRetailPriceField;
        
        private string catalogCatalogProductRetailPriceLabelField;
        
        private string catalogCatalogProductWasPriceAreaField;
        
        private string catalogCatalogProductWasPriceField;
        
        private string catalogCatalogProductWasPriceLabelField;
        
        private string catalogCatalogProductSalePriceAreaField;
        
        private string catalogCatalogProductSalePriceField;
        
        private string catalogCatalogProductSalePriceLabelField;
        
        private string controlsControlFooterField;
        
        private string shippingEstimationShippingEstimationHeaderField;
        
        private string shippingEstimationShippingEstimationBodyField;
        
        private string shippingEstimationShippingEstimationHelpTextField;
        
        private string shippingEstimationShippingEstimationItemInfoField;
        
        private string shippingEstimationShippingEstimationItemNameField;
        
        private string shippingEstimationShippingEstimationFormField;
        
        private string shippingEstimationShippingEstimationFormLabelField;
        
        private string shippingEstimationShippingEstimationFormInputField;
        
        private string shippingEstimationShippingEstimationRateTableField;
        
        private string shippingEstimationShippingEstimationRateNameField;
        
        private string shippingEstimationShippingEstimationRateField;
        
        private string productProductDetailsShippingEstimationLinkField;
        
        private string categoryCategoryPageNavigation0a0spanField;
        
        private string categoryProductListPagingPageLabelField;
        
        private string categoryProductListPagingCurrentPageBoxField;
        
        private string categoryProductListPagingTotalPagesLabelField;
        
        private string controlsControlLinkField;
        
        private string layouttdField;
        
        private string layoutdivField;
        
        private string layoutspanField;
        
        private string productProductDetailsReviewDisplayField;
        
        private string productProductDetailsReviewRatingStarsField;
        
        private string productProductDetailsReviewRatingCountField;
        
        private string categoryCategoryProductRatingField;
        
        private string categoryCategoryProductRatingTextField;
        
        private string categoryCategoryProductRatingAreaField;
        
        private string checkOutShowHideOrdersLinkField;
        
        private string checkOutShowHideOrdersLink0aField;
        
        private string writeReviewProductReviewFieldLabelField;
        
        private string writeReviewProductReviewFieldInputField;
        
        private string writeReviewProductReviewFieldInput0inputField;
        
        private string productReviewsReviewPageNavBorderField;
        
        private string productReviewsReviewPageNavigationField;
        
        private string productReviewsReviewItemField;
        
        private string productReviewsReviewItemTitleField;
        
        private string productReviewsReviewItemBodyField;
        
        private string productReviewsReviewItemRatingsField;
        
        private string productReviewsReviewItemDimensionNameField;
        
        private string productReviewsReviewItemMetaField;
        
        private string productReviewsReviewItemProsAreaField;
        
        private string productReviewsReviewItemProsField;
        
        private string productReviewsReviewItemProsHeaderField;
        
        private string productReviewsReviewItemConsAreaField;
        
        private string productReviewsReviewItemConsField;
        
        private string productReviewsReviewItemConsHeaderField;
        
        private string productReviewsReviewProductField;
        
        private string productReviewsReviewItemSeparatorField;
        
        private string productReviewsReviewItemPros0ulField;
        
        private string productReviewsReviewItemPros0ul0liField;
        
        private string productReviewsReviewItemCons0ulField;
        
        private string productReviewsReviewItemCons0ul0liField;
        
        private string shoppingCartShoppingCartClearField;
        
        private string shoppingCartShoppingCartSaveField;
        
        private string shoppingCartShoppingCartEmailField;
        
        private string customCSSAfterBaseStylesField;
        
        private string productProductDetailsSelectedVariantField;
        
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
        public string Layoutbody {
            get {
                return this.layoutbodyField;
            }
            set {
                this.layoutbodyField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayout {
            get {
                return this.layoutLayoutField;
            }
            set {
                this.layoutLayoutField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayoutTop {
            get {
                return this.layoutLayoutTopField;
            }
            set {
                this.layoutLayoutTopField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayoutMiddle {
            get {
                return this.layoutLayoutMiddleField;
            }
            set {
                this.layoutLayoutMiddleField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayoutLeftColumn {
            get {
                return this.layoutLayoutLeftColumnField;
            }
            set {
                this.layoutLayoutLeftColumnField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayoutRightColumn {
            get {
                return this.layoutLayoutRightColumnField;
            }
            set {
                this.layoutLayoutRightColumnField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayoutContent {
            get {
                return this.layoutLayoutContentField;
            }
            set {
                this.layoutLayoutContentField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayoutMiddleBody {
            get {
                return this.layoutLayoutMiddleBodyField;
            }
            set {
                this.layoutLayoutMiddleBodyField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutLayoutBottom {
            get {
                return this.layoutLayoutBottomField;
            }
            set {
                this.layoutLayoutBottomField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutErrorText {
            get {
                return this.layoutErrorTextField;
            }
            set {
                this.layoutErrorTextField = value;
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
        public string ControlsControlText {
            get {
                return this.controlsControlTextField;
            }
            set {
                this.controlsControlTextField = value;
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
        public string ProductProductDetailsCategoryTrail {
            get {
                return this.productProductDetailsCategoryTrailField;
            }
            set {
                this.productProductDetailsCategoryTrailField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsCategoryTrail0a {
            get {
                return this.productProductDetailsCategoryTrail0aField;
            }
            set {
                this.productProductDetailsCategoryTrail0aField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsHeader {
            get {
                return this.productProductDetailsHeaderField;
            }
            set {
                this.productProductDetailsHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPhoto {
            get {
                return this.productProductDetailsPhotoField;
            }
            set {
                this.productProductDetailsPhotoField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsManufacturerName {
            get {
                return this.productProductDetailsManufacturerNameField;
            }
            set {
                this.productProductDetailsManufacturerNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsProductName {
            get {
                return this.productProductDetailsProductNameField;
            }
            set {
                this.productProductDetailsProductNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPricing {
            get {
                return this.productProductDetailsPricingField;
            }
            set {
                this.productProductDetailsPricingField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRetail {
            get {
                return this.productProductDetailsRetailField;
            }
            set {
                this.productProductDetailsRetailField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPrice {
            get {
                return this.productProductDetailsPriceField;
            }
            set {
                this.productProductDetailsPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantity {
            get {
                return this.productProductDetailsQuantityField;
            }
            set {
                this.productProductDetailsQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityTextBox {
            get {
                return this.productProductDetailsQuantityTextBoxField;
            }
            set {
                this.productProductDetailsQuantityTextBoxField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsAddToCartButton {
            get {
                return this.productProductDetailsAddToCartButtonField;
            }
            set {
                this.productProductDetailsAddToCartButtonField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsBullets {
            get {
                return this.productProductDetailsBulletsField;
            }
            set {
                this.productProductDetailsBulletsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariations {
            get {
                return this.productProductDetailsVariationsField;
            }
            set {
                this.productProductDetailsVariationsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsPhoto {
            get {
                return this.productRelatedProductsPhotoField;
            }
            set {
                this.productRelatedProductsPhotoField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsManufacturerName {
            get {
                return this.productRelatedProductsManufacturerNameField;
            }
            set {
                this.productRelatedProductsManufacturerNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsProductName {
            get {
                return this.productRelatedProductsProductNameField;
            }
            set {
                this.productRelatedProductsProductNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsPricing {
            get {
                return this.productRelatedProductsPricingField;
            }
            set {
                this.productRelatedProductsPricingField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsRetail {
            get {
                return this.productRelatedProductsRetailField;
            }
            set {
                this.productRelatedProductsRetailField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsPrice {
            get {
                return this.productRelatedProductsPriceField;
            }
            set {
                this.productRelatedProductsPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogCategoryTrail {
            get {
                return this.catalogCatalogCategoryTrailField;
            }
            set {
                this.catalogCatalogCategoryTrailField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductName0a {
            get {
                return this.catalogCatalogProductName0aField;
            }
            set {
                this.catalogCatalogProductName0aField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryCategoryTrail {
            get {
                return this.categoryCategoryCategoryTrailField;
            }
            set {
                this.categoryCategoryCategoryTrailField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryCategoryTrail0a {
            get {
                return this.categoryCategoryCategoryTrail0aField;
            }
            set {
                this.categoryCategoryCategoryTrail0aField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryPageNavigation {
            get {
                return this.categoryCategoryPageNavigationField;
            }
            set {
                this.categoryCategoryPageNavigationField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryJumpHeader {
            get {
                return this.categoryCategoryJumpHeaderField;
            }
            set {
                this.categoryCategoryJumpHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryCategoryName {
            get {
                return this.categoryCategoryCategoryNameField;
            }
            set {
                this.categoryCategoryCategoryNameField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryChildCategoryHeader {
            get {
                return this.categoryCategoryChildCategoryHeaderField;
            }
            set {
                this.categoryCategoryChildCategoryHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryChildCategoriesLink0a {
            get {
                return this.categoryCategoryChildCategoriesLink0aField;
            }
            set {
                this.categoryCategoryChildCategoriesLink0aField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryCategoryThumbnail {
            get {
                return this.categoryCategoryCategoryThumbnailField;
            }
            set {
                this.categoryCategoryCategoryThumbnailField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductThumbnail {
            get {
                return this.categoryCategoryProductThumbnailField;
            }
            set {
                this.categoryCategoryProductThumbnailField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductDetails {
            get {
                return this.categoryCategoryProductDetailsField;
            }
            set {
                this.categoryCategoryProductDetailsField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductNameLink0a {
            get {
                return this.categoryCategoryProductNameLink0aField;
            }
            set {
                this.categoryCategoryProductNameLink0aField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductShortDescription {
            get {
                return this.categoryCategoryProductShortDescriptionField;
            }
            set {
                this.categoryCategoryProductShortDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductLongDescription {
            get {
                return this.categoryCategoryProductLongDescriptionField;
            }
            set {
                this.categoryCategoryProductLongDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductMoreInfoLink0a {
            get {
                return this.categoryCategoryProductMoreInfoLink0aField;
            }
            set {
                this.categoryCategoryProductMoreInfoLink0aField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductPrice {
            get {
                return this.categoryCategoryProductPriceField;
            }
            set {
                this.categoryCategoryProductPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductSalePrice {
            get {
                return this.categoryCategoryProductSalePriceField;
            }
            set {
                this.categoryCategoryProductSalePriceField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductSeperator {
            get {
                return this.categoryCategoryProductSeperatorField;
            }
            set {
                this.categoryCategoryProductSeperatorField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCart {
            get {
                return this.shoppingCartShoppingCartField;
            }
            set {
                this.shoppingCartShoppingCartField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartHeader {
            get {
                return this.shoppingCartShoppingCartHeaderField;
            }
            set {
                this.shoppingCartShoppingCartHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartThumbnail {
            get {
                return this.shoppingCartShoppingCartThumbnailField;
            }
            set {
                this.shoppingCartShoppingCartThumbnailField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartItemNr {
            get {
                return this.shoppingCartShoppingCartItemNrField;
            }
            set {
                this.shoppingCartShoppingCartItemNrField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartVariations {
            get {
                return this.shoppingCartShoppingCartVariationsField;
            }
            set {
                this.shoppingCartShoppingCartVariationsField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartPersonalize {
            get {
                return this.shoppingCartShoppingCartPersonalizeField;
            }
            set {
                this.shoppingCartShoppingCartPersonalizeField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartPrice {
            get {
                return this.shoppingCartShoppingCartPriceField;
            }
            set {
                this.shoppingCartShoppingCartPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartTotals {
            get {
                return this.shoppingCartShoppingCartTotalsField;
            }
            set {
                this.shoppingCartShoppingCartTotalsField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartDiscount {
            get {
                return this.shoppingCartShoppingCartDiscountField;
            }
            set {
                this.shoppingCartShoppingCartDiscountField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartDiscountPrice {
            get {
                return this.shoppingCartShoppingCartDiscountPriceField;
            }
            set {
                this.shoppingCartShoppingCartDiscountPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCart0a {
            get {
                return this.shoppingCartShoppingCart0aField;
            }
            set {
                this.shoppingCartShoppingCart0aField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCart0a00hover {
            get {
                return this.shoppingCartShoppingCart0a00hoverField;
            }
            set {
                this.shoppingCartShoppingCart0a00hoverField = value;
            }
        }
        
        /// <remarks/>
        public string Layouta {
            get {
                return this.layoutaField;
            }
            set {
                this.layoutaField = value;
            }
        }
        
        /// <remarks/>
        public string Layouta00hover {
            get {
                return this.layouta00hoverField;
            }
            set {
                this.layouta00hoverField = value;
            }
        }
        
        /// <remarks/>
        public string Layouta00visited {
            get {
                return this.layouta00visitedField;
            }
            set {
                this.layouta00visitedField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutHR {
            get {
                return this.layoutHRField;
            }
            set {
                this.layoutHRField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutHorizontalNav {
            get {
                return this.layoutHorizontalNavField;
            }
            set {
                this.layoutHorizontalNavField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutHorizontalNavSeperator {
            get {
                return this.layoutHorizontalNavSeperatorField;
            }
            set {
                this.layoutHorizontalNavSeperatorField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutHorizontalNavItem0a {
            get {
                return this.layoutHorizontalNavItem0aField;
            }
            set {
                this.layoutHorizontalNavItem0aField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutHorizontalNavItem0a00hover {
            get {
                return this.layoutHorizontalNavItem0a00hoverField;
            }
            set {
                this.layoutHorizontalNavItem0a00hoverField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsAvailability {
            get {
                return this.productProductDetailsAvailabilityField;
            }
            set {
                this.productProductDetailsAvailabilityField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogCategoryTrail0a {
            get {
                return this.catalogCatalogCategoryTrail0aField;
            }
            set {
                this.catalogCatalogCategoryTrail0aField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogCategoryTrail0a00hover {
            get {
                return this.catalogCatalogCategoryTrail0a00hoverField;
            }
            set {
                this.catalogCatalogCategoryTrail0a00hoverField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutCheckOutHeader {
            get {
                return this.checkOutCheckOutHeaderField;
            }
            set {
                this.checkOutCheckOutHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutCheckOutText {
            get {
                return this.checkOutCheckOutTextField;
            }
            set {
                this.checkOutCheckOutTextField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutCheckOutSubHeader {
            get {
                return this.checkOutCheckOutSubHeaderField;
            }
            set {
                this.checkOutCheckOutSubHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsShippingHeader {
            get {
                return this.checkOutOrderDetailsShippingHeaderField;
            }
            set {
                this.checkOutOrderDetailsShippingHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsSectionSubHeader {
            get {
                return this.checkOutOrderDetailsSectionSubHeaderField;
            }
            set {
                this.checkOutOrderDetailsSectionSubHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsOrderItems {
            get {
                return this.checkOutOrderDetailsOrderItemsField;
            }
            set {
                this.checkOutOrderDetailsOrderItemsField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsItemName {
            get {
                return this.checkOutOrderDetailsItemNameField;
            }
            set {
                this.checkOutOrderDetailsItemNameField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsItemPrice {
            get {
                return this.checkOutOrderDetailsItemPriceField;
            }
            set {
                this.checkOutOrderDetailsItemPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsItemQuantity {
            get {
                return this.checkOutOrderDetailsItemQuantityField;
            }
            set {
                this.checkOutOrderDetailsItemQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsSummaryHeader {
            get {
                return this.checkOutOrderDetailsSummaryHeaderField;
            }
            set {
                this.checkOutOrderDetailsSummaryHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsSummaryText {
            get {
                return this.checkOutOrderDetailsSummaryTextField;
            }
            set {
                this.checkOutOrderDetailsSummaryTextField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsTotal {
            get {
                return this.checkOutOrderDetailsTotalField;
            }
            set {
                this.checkOutOrderDetailsTotalField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsDiscount {
            get {
                return this.checkOutOrderDetailsDiscountField;
            }
            set {
                this.checkOutOrderDetailsDiscountField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutAddressBookAddresses {
            get {
                return this.checkOutAddressBookAddressesField;
            }
            set {
                this.checkOutAddressBookAddressesField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutAddressBookEditor {
            get {
                return this.checkOutAddressBookEditorField;
            }
            set {
                this.checkOutAddressBookEditorField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutCardFieldHeaders {
            get {
                return this.checkOutCardFieldHeadersField;
            }
            set {
                this.checkOutCardFieldHeadersField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderHistoryHeader {
            get {
                return this.checkOutOrderHistoryHeaderField;
            }
            set {
                this.checkOutOrderHistoryHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderHistoryItem {
            get {
                return this.checkOutOrderHistoryItemField;
            }
            set {
                this.checkOutOrderHistoryItemField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderHistoryAltItem {
            get {
                return this.checkOutOrderHistoryAltItemField;
            }
            set {
                this.checkOutOrderHistoryAltItemField = value;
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
        public string ControlsControlLinkSeperator {
            get {
                return this.controlsControlLinkSeperatorField;
            }
            set {
                this.controlsControlLinkSeperatorField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductPrice {
            get {
                return this.catalogCatalogProductPriceField;
            }
            set {
                this.catalogCatalogProductPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductAvailability {
            get {
                return this.categoryCategoryProductAvailabilityField;
            }
            set {
                this.categoryCategoryProductAvailabilityField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductQuantityTextbox {
            get {
                return this.categoryCategoryProductQuantityTextboxField;
            }
            set {
                this.categoryCategoryProductQuantityTextboxField = value;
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
        public string CategoryCategoryChildCategories {
            get {
                return this.categoryCategoryChildCategoriesField;
            }
            set {
                this.categoryCategoryChildCategoriesField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutViewOrderHeader {
            get {
                return this.checkOutViewOrderHeaderField;
            }
            set {
                this.checkOutViewOrderHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutViewOrderItem {
            get {
                return this.checkOutViewOrderItemField;
            }
            set {
                this.checkOutViewOrderItemField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutViewOrderPricingText {
            get {
                return this.checkOutViewOrderPricingTextField;
            }
            set {
                this.checkOutViewOrderPricingTextField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutViewOrderPricing {
            get {
                return this.checkOutViewOrderPricingField;
            }
            set {
                this.checkOutViewOrderPricingField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsItemNr {
            get {
                return this.productProductDetailsItemNrField;
            }
            set {
                this.productProductDetailsItemNrField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsItemNr {
            get {
                return this.productRelatedProductsItemNrField;
            }
            set {
                this.productRelatedProductsItemNrField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsMfgName {
            get {
                return this.productRelatedProductsMfgNameField;
            }
            set {
                this.productRelatedProductsMfgNameField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductItemNr {
            get {
                return this.categoryCategoryProductItemNrField;
            }
            set {
                this.categoryCategoryProductItemNrField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductMfgName {
            get {
                return this.categoryCategoryProductMfgNameField;
            }
            set {
                this.categoryCategoryProductMfgNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartMfgName {
            get {
                return this.shoppingCartShoppingCartMfgNameField;
            }
            set {
                this.shoppingCartShoppingCartMfgNameField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutOrderDetailsItemNr {
            get {
                return this.checkOutOrderDetailsItemNrField;
            }
            set {
                this.checkOutOrderDetailsItemNrField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryChildCategoriesShortDesc {
            get {
                return this.categoryCategoryChildCategoriesShortDescField;
            }
            set {
                this.categoryCategoryChildCategoriesShortDescField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryCategoryHeader {
            get {
                return this.categoryCategoryCategoryHeaderField;
            }
            set {
                this.categoryCategoryCategoryHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryCategoryFooter {
            get {
                return this.categoryCategoryCategoryFooterField;
            }
            set {
                this.categoryCategoryCategoryFooterField = value;
            }
        }
        
        /// <remarks/>
        public string Layouth1 {
            get {
                return this.layouth1Field;
            }
            set {
                this.layouth1Field = value;
            }
        }
        
        /// <remarks/>
        public string Layouth2 {
            get {
                return this.layouth2Field;
            }
            set {
                this.layouth2Field = value;
            }
        }
        
        /// <remarks/>
        public string Layouth3 {
            get {
                return this.layouth3Field;
            }
            set {
                this.layouth3Field = value;
            }
        }
        
        /// <remarks/>
        public string Layouth4 {
            get {
                return this.layouth4Field;
            }
            set {
                this.layouth4Field = value;
            }
        }
        
        /// <remarks/>
        public string Layoutp {
            get {
                return this.layoutpField;
            }
            set {
                this.layoutpField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartCouponCode {
            get {
                return this.shoppingCartShoppingCartCouponCodeField;
            }
            set {
                this.shoppingCartShoppingCartCouponCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductMfgName0a {
            get {
                return this.catalogCatalogProductMfgName0aField;
            }
            set {
                this.catalogCatalogProductMfgName0aField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutRequestTime {
            get {
                return this.layoutRequestTimeField;
            }
            set {
                this.layoutRequestTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsAddToCart {
            get {
                return this.productProductDetailsAddToCartField;
            }
            set {
                this.productProductDetailsAddToCartField = value;
            }
        }
        
        /// <remarks/>
        public string ProductRelatedProductsAddToCart {
            get {
                return this.productRelatedProductsAddToCartField;
            }
            set {
                this.productRelatedProductsAddToCartField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductRetail {
            get {
                return this.catalogCatalogProductRetailField;
            }
            set {
                this.catalogCatalogProductRetailField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductRetail {
            get {
                return this.categoryCategoryProductRetailField;
            }
            set {
                this.categoryCategoryProductRetailField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductAddToCart {
            get {
                return this.categoryCategoryProductAddToCartField;
            }
            set {
                this.categoryCategoryProductAddToCartField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductMfgName0a {
            get {
                return this.categoryCategoryProductMfgName0aField;
            }
            set {
                this.categoryCategoryProductMfgName0aField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityPriceTable {
            get {
                return this.productProductDetailsQuantityPriceTableField;
            }
            set {
                this.productProductDetailsQuantityPriceTableField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityPriceQuantity {
            get {
                return this.productProductDetailsQuantityPriceQuantityField;
            }
            set {
                this.productProductDetailsQuantityPriceQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityPricePrice {
            get {
                return this.productProductDetailsQuantityPricePriceField;
            }
            set {
                this.productProductDetailsQuantityPricePriceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityPriceQuantityLabel {
            get {
                return this.productProductDetailsQuantityPriceQuantityLabelField;
            }
            set {
                this.productProductDetailsQuantityPriceQuantityLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityPricePriceLabel {
            get {
                return this.productProductDetailsQuantityPricePriceLabelField;
            }
            set {
                this.productProductDetailsQuantityPricePriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsAttributes {
            get {
                return this.productProductDetailsAttributesField;
            }
            set {
                this.productProductDetailsAttributesField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPhotoArea {
            get {
                return this.productProductDetailsPhotoAreaField;
            }
            set {
                this.productProductDetailsPhotoAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRelatedProductQuantityPriceTable {
            get {
                return this.productProductDetailsRelatedProductQuantityPriceTableField;
            }
            set {
                this.productProductDetailsRelatedProductQuantityPriceTableField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRelatedProductQuantityPriceQuantityLabel {
            get {
                return this.productProductDetailsRelatedProductQuantityPriceQuantityLabelField;
            }
            set {
                this.productProductDetailsRelatedProductQuantityPriceQuantityLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRelatedProductQuantityPriceQuantity {
            get {
                return this.productProductDetailsRelatedProductQuantityPriceQuantityField;
            }
            set {
                this.productProductDetailsRelatedProductQuantityPriceQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRelatedProductQuantityPricePriceLabel {
            get {
                return this.productProductDetailsRelatedProductQuantityPricePriceLabelField;
            }
            set {
                this.productProductDetailsRelatedProductQuantityPricePriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRelatedProductQuantityPricePrice {
            get {
                return this.productProductDetailsRelatedProductQuantityPricePriceField;
            }
            set {
                this.productProductDetailsRelatedProductQuantityPricePriceField = value;
            }
        }
        
        /// <remarks/>
        public string CustomCSS {
            get {
                return this.customCSSField;
            }
            set {
                this.customCSSField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutShopCartLine {
            get {
                return this.layoutShopCartLineField;
            }
            set {
                this.layoutShopCartLineField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPicZoom {
            get {
                return this.productProductDetailsPicZoomField;
            }
            set {
                this.productProductDetailsPicZoomField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogPicturePopupClose {
            get {
                return this.catalogPicturePopupCloseField;
            }
            set {
                this.catalogPicturePopupCloseField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsThumbPhoto {
            get {
                return this.productProductDetailsThumbPhotoField;
            }
            set {
                this.productProductDetailsThumbPhotoField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPicCaption {
            get {
                return this.productProductDetailsPicCaptionField;
            }
            set {
                this.productProductDetailsPicCaptionField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariantMatrix {
            get {
                return this.productProductDetailsVariantMatrixField;
            }
            set {
                this.productProductDetailsVariantMatrixField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariantMatrixAddToCartButton {
            get {
                return this.productProductDetailsVariantMatrixAddToCartButtonField;
            }
            set {
                this.productProductDetailsVariantMatrixAddToCartButtonField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariantMatrixHelpText {
            get {
                return this.productProductDetailsVariantMatrixHelpTextField;
            }
            set {
                this.productProductDetailsVariantMatrixHelpTextField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariantMatrixHeaderRow {
            get {
                return this.productProductDetailsVariantMatrixHeaderRowField;
            }
            set {
                this.productProductDetailsVariantMatrixHeaderRowField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariantMatrixLeftColumn {
            get {
                return this.productProductDetailsVariantMatrixLeftColumnField;
            }
            set {
                this.productProductDetailsVariantMatrixLeftColumnField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariantMatrixQuantityBox {
            get {
                return this.productProductDetailsVariantMatrixQuantityBoxField;
            }
            set {
                this.productProductDetailsVariantMatrixQuantityBoxField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsVariantMatrixUnavailableQuantityBox {
            get {
                return this.productProductDetailsVariantMatrixUnavailableQuantityBoxField;
            }
            set {
                this.productProductDetailsVariantMatrixUnavailableQuantityBoxField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsTabs {
            get {
                return this.productProductDetailsTabsField;
            }
            set {
                this.productProductDetailsTabsField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogPicturePopupPhotoArea {
            get {
                return this.catalogPicturePopupPhotoAreaField;
            }
            set {
                this.catalogPicturePopupPhotoAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogPicturePopupCaption {
            get {
                return this.catalogPicturePopupCaptionField;
            }
            set {
                this.catalogPicturePopupCaptionField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityInStock {
            get {
                return this.productProductDetailsQuantityInStockField;
            }
            set {
                this.productProductDetailsQuantityInStockField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityInStockLabel {
            get {
                return this.productProductDetailsQuantityInStockLabelField;
            }
            set {
                this.productProductDetailsQuantityInStockLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityInStockQuantity {
            get {
                return this.productProductDetailsQuantityInStockQuantityField;
            }
            set {
                this.productProductDetailsQuantityInStockQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryWasPrice {
            get {
                return this.categoryCategoryWasPriceField;
            }
            set {
                this.categoryCategoryWasPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsWasPrice {
            get {
                return this.productProductDetailsWasPriceField;
            }
            set {
                this.productProductDetailsWasPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryWasPriceLabel {
            get {
                return this.categoryCategoryWasPriceLabelField;
            }
            set {
                this.categoryCategoryWasPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsWasPriceLabel {
            get {
                return this.productProductDetailsWasPriceLabelField;
            }
            set {
                this.productProductDetailsWasPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductSeeOptionsLink0a {
            get {
                return this.categoryCategoryProductSeeOptionsLink0aField;
            }
            set {
                this.categoryCategoryProductSeeOptionsLink0aField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogPicturePopupInstruction {
            get {
                return this.catalogPicturePopupInstructionField;
            }
            set {
                this.catalogPicturePopupInstructionField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroup {
            get {
                return this.productProductGroupField;
            }
            set {
                this.productProductGroupField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupHeader {
            get {
                return this.productProductGroupHeaderField;
            }
            set {
                this.productProductGroupHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupItem {
            get {
                return this.productProductGroupItemField;
            }
            set {
                this.productProductGroupItemField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupAlternatingItem {
            get {
                return this.productProductGroupAlternatingItemField;
            }
            set {
                this.productProductGroupAlternatingItemField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupAddToCart {
            get {
                return this.productProductGroupAddToCartField;
            }
            set {
                this.productProductGroupAddToCartField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryPageNavigation0a {
            get {
                return this.categoryCategoryPageNavigation0aField;
            }
            set {
                this.categoryCategoryPageNavigation0aField = value;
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
        public string CategoryCategoryProductThumbnailArea {
            get {
                return this.categoryCategoryProductThumbnailAreaField;
            }
            set {
                this.categoryCategoryProductThumbnailAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupItemPrice {
            get {
                return this.productProductGroupItemPriceField;
            }
            set {
                this.productProductGroupItemPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupItemWasPrice {
            get {
                return this.productProductGroupItemWasPriceField;
            }
            set {
                this.productProductGroupItemWasPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupAlternatingItemPrice {
            get {
                return this.productProductGroupAlternatingItemPriceField;
            }
            set {
                this.productProductGroupAlternatingItemPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductGroupAlternatingItemWasPrice {
            get {
                return this.productProductGroupAlternatingItemWasPriceField;
            }
            set {
                this.productProductGroupAlternatingItemWasPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductFlags {
            get {
                return this.categoryCategoryProductFlagsField;
            }
            set {
                this.categoryCategoryProductFlagsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsQuantityPriceWasPrice {
            get {
                return this.productProductDetailsQuantityPriceWasPriceField;
            }
            set {
                this.productProductDetailsQuantityPriceWasPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogNavPrevious {
            get {
                return this.catalogCatalogNavPreviousField;
            }
            set {
                this.catalogCatalogNavPreviousField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogNavNext {
            get {
                return this.catalogCatalogNavNextField;
            }
            set {
                this.catalogCatalogNavNextField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogNavIndex {
            get {
                return this.catalogCatalogNavIndexField;
            }
            set {
                this.catalogCatalogNavIndexField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogItemPriceArea {
            get {
                return this.catalogCatalogItemPriceAreaField;
            }
            set {
                this.catalogCatalogItemPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogItemQuantityBox {
            get {
                return this.catalogCatalogItemQuantityBoxField;
            }
            set {
                this.catalogCatalogItemQuantityBoxField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductName {
            get {
                return this.catalogCatalogProductNameField;
            }
            set {
                this.catalogCatalogProductNameField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductMfgName {
            get {
                return this.catalogCatalogProductMfgNameField;
            }
            set {
                this.catalogCatalogProductMfgNameField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogNavArea {
            get {
                return this.catalogCatalogNavAreaField;
            }
            set {
                this.catalogCatalogNavAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogNavBorder {
            get {
                return this.catalogCatalogNavBorderField;
            }
            set {
                this.catalogCatalogNavBorderField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogAddToCartButton {
            get {
                return this.catalogCatalogAddToCartButtonField;
            }
            set {
                this.catalogCatalogAddToCartButtonField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartShippingInfo {
            get {
                return this.shoppingCartShoppingCartShippingInfoField;
            }
            set {
                this.shoppingCartShoppingCartShippingInfoField = value;
            }
        }
        
        /// <remarks/>
        public string LayoutHorizontalNavItem {
            get {
                return this.layoutHorizontalNavItemField;
            }
            set {
                this.layoutHorizontalNavItemField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsSalePrice {
            get {
                return this.productProductDetailsSalePriceField;
            }
            set {
                this.productProductDetailsSalePriceField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsSalePriceLabel {
            get {
                return this.productProductDetailsSalePriceLabelField;
            }
            set {
                this.productProductDetailsSalePriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRetailPriceLabel {
            get {
                return this.productProductDetailsRetailPriceLabelField;
            }
            set {
                this.productProductDetailsRetailPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPriceLabel {
            get {
                return this.productProductDetailsPriceLabelField;
            }
            set {
                this.productProductDetailsPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsPriceArea {
            get {
                return this.productProductDetailsPriceAreaField;
            }
            set {
                this.productProductDetailsPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsRetailPriceArea {
            get {
                return this.productProductDetailsRetailPriceAreaField;
            }
            set {
                this.productProductDetailsRetailPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsSalePriceArea {
            get {
                return this.productProductDetailsSalePriceAreaField;
            }
            set {
                this.productProductDetailsSalePriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsWasPriceArea {
            get {
                return this.productProductDetailsWasPriceAreaField;
            }
            set {
                this.productProductDetailsWasPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductPriceArea {
            get {
                return this.categoryCategoryProductPriceAreaField;
            }
            set {
                this.categoryCategoryProductPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductPriceLabel {
            get {
                return this.categoryCategoryProductPriceLabelField;
            }
            set {
                this.categoryCategoryProductPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductRetailPriceArea {
            get {
                return this.categoryCategoryProductRetailPriceAreaField;
            }
            set {
                this.categoryCategoryProductRetailPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductRetailPriceLabel {
            get {
                return this.categoryCategoryProductRetailPriceLabelField;
            }
            set {
                this.categoryCategoryProductRetailPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductRetailPrice {
            get {
                return this.categoryCategoryProductRetailPriceField;
            }
            set {
                this.categoryCategoryProductRetailPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductSalePriceArea {
            get {
                return this.categoryCategoryProductSalePriceAreaField;
            }
            set {
                this.categoryCategoryProductSalePriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductSalePriceLabel {
            get {
                return this.categoryCategoryProductSalePriceLabelField;
            }
            set {
                this.categoryCategoryProductSalePriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryWasPriceArea {
            get {
                return this.categoryCategoryWasPriceAreaField;
            }
            set {
                this.categoryCategoryWasPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductPricing {
            get {
                return this.categoryCategoryProductPricingField;
            }
            set {
                this.categoryCategoryProductPricingField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductPriceLabel {
            get {
                return this.catalogCatalogProductPriceLabelField;
            }
            set {
                this.catalogCatalogProductPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductRetailPriceArea {
            get {
                return this.catalogCatalogProductRetailPriceAreaField;
            }
            set {
                this.catalogCatalogProductRetailPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductRetailPrice {
            get {
                return this.catalogCatalogProductRetailPriceField;
            }
            set {
                this.catalogCatalogProductRetailPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductRetailPriceLabel {
            get {
                return this.catalogCatalogProductRetailPriceLabelField;
            }
            set {
                this.catalogCatalogProductRetailPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductWasPriceArea {
            get {
                return this.catalogCatalogProductWasPriceAreaField;
            }
            set {
                this.catalogCatalogProductWasPriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductWasPrice {
            get {
                return this.catalogCatalogProductWasPriceField;
            }
            set {
                this.catalogCatalogProductWasPriceField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductWasPriceLabel {
            get {
                return this.catalogCatalogProductWasPriceLabelField;
            }
            set {
                this.catalogCatalogProductWasPriceLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductSalePriceArea {
            get {
                return this.catalogCatalogProductSalePriceAreaField;
            }
            set {
                this.catalogCatalogProductSalePriceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductSalePrice {
            get {
                return this.catalogCatalogProductSalePriceField;
            }
            set {
                this.catalogCatalogProductSalePriceField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogCatalogProductSalePriceLabel {
            get {
                return this.catalogCatalogProductSalePriceLabelField;
            }
            set {
                this.catalogCatalogProductSalePriceLabelField = value;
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
        public string ShippingEstimationShippingEstimationHeader {
            get {
                return this.shippingEstimationShippingEstimationHeaderField;
            }
            set {
                this.shippingEstimationShippingEstimationHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationBody {
            get {
                return this.shippingEstimationShippingEstimationBodyField;
            }
            set {
                this.shippingEstimationShippingEstimationBodyField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationHelpText {
            get {
                return this.shippingEstimationShippingEstimationHelpTextField;
            }
            set {
                this.shippingEstimationShippingEstimationHelpTextField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationItemInfo {
            get {
                return this.shippingEstimationShippingEstimationItemInfoField;
            }
            set {
                this.shippingEstimationShippingEstimationItemInfoField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationItemName {
            get {
                return this.shippingEstimationShippingEstimationItemNameField;
            }
            set {
                this.shippingEstimationShippingEstimationItemNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationForm {
            get {
                return this.shippingEstimationShippingEstimationFormField;
            }
            set {
                this.shippingEstimationShippingEstimationFormField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationFormLabel {
            get {
                return this.shippingEstimationShippingEstimationFormLabelField;
            }
            set {
                this.shippingEstimationShippingEstimationFormLabelField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationFormInput {
            get {
                return this.shippingEstimationShippingEstimationFormInputField;
            }
            set {
                this.shippingEstimationShippingEstimationFormInputField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationRateTable {
            get {
                return this.shippingEstimationShippingEstimationRateTableField;
            }
            set {
                this.shippingEstimationShippingEstimationRateTableField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationRateName {
            get {
                return this.shippingEstimationShippingEstimationRateNameField;
            }
            set {
                this.shippingEstimationShippingEstimationRateNameField = value;
            }
        }
        
        /// <remarks/>
        public string ShippingEstimationShippingEstimationRate {
            get {
                return this.shippingEstimationShippingEstimationRateField;
            }
            set {
                this.shippingEstimationShippingEstimationRateField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsShippingEstimationLink {
            get {
                return this.productProductDetailsShippingEstimationLinkField;
            }
            set {
                this.productProductDetailsShippingEstimationLinkField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryPageNavigation0a0span {
            get {
                return this.categoryCategoryPageNavigation0a0spanField;
            }
            set {
                this.categoryCategoryPageNavigation0a0spanField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryProductListPagingPageLabel {
            get {
                return this.categoryProductListPagingPageLabelField;
            }
            set {
                this.categoryProductListPagingPageLabelField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryProductListPagingCurrentPageBox {
            get {
                return this.categoryProductListPagingCurrentPageBoxField;
            }
            set {
                this.categoryProductListPagingCurrentPageBoxField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryProductListPagingTotalPagesLabel {
            get {
                return this.categoryProductListPagingTotalPagesLabelField;
            }
            set {
                this.categoryProductListPagingTotalPagesLabelField = value;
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
        public string Layouttd {
            get {
                return this.layouttdField;
            }
            set {
                this.layouttdField = value;
            }
        }
        
        /// <remarks/>
        public string Layoutdiv {
            get {
                return this.layoutdivField;
            }
            set {
                this.layoutdivField = value;
            }
        }
        
        /// <remarks/>
        public string Layoutspan {
            get {
                return this.layoutspanField;
            }
            set {
                this.layoutspanField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsReviewDisplay {
            get {
                return this.productProductDetailsReviewDisplayField;
            }
            set {
                this.productProductDetailsReviewDisplayField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsReviewRatingStars {
            get {
                return this.productProductDetailsReviewRatingStarsField;
            }
            set {
                this.productProductDetailsReviewRatingStarsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsReviewRatingCount {
            get {
                return this.productProductDetailsReviewRatingCountField;
            }
            set {
                this.productProductDetailsReviewRatingCountField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductRating {
            get {
                return this.categoryCategoryProductRatingField;
            }
            set {
                this.categoryCategoryProductRatingField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductRatingText {
            get {
                return this.categoryCategoryProductRatingTextField;
            }
            set {
                this.categoryCategoryProductRatingTextField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryCategoryProductRatingArea {
            get {
                return this.categoryCategoryProductRatingAreaField;
            }
            set {
                this.categoryCategoryProductRatingAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutShowHideOrdersLink {
            get {
                return this.checkOutShowHideOrdersLinkField;
            }
            set {
                this.checkOutShowHideOrdersLinkField = value;
            }
        }
        
        /// <remarks/>
        public string CheckOutShowHideOrdersLink0a {
            get {
                return this.checkOutShowHideOrdersLink0aField;
            }
            set {
                this.checkOutShowHideOrdersLink0aField = value;
            }
        }
        
        /// <remarks/>
        public string WriteReviewProductReviewFieldLabel {
            get {
                return this.writeReviewProductReviewFieldLabelField;
            }
            set {
                this.writeReviewProductReviewFieldLabelField = value;
            }
        }
        
        /// <remarks/>
        public string WriteReviewProductReviewFieldInput {
            get {
                return this.writeReviewProductReviewFieldInputField;
            }
            set {
                this.writeReviewProductReviewFieldInputField = value;
            }
        }
        
        /// <remarks/>
        public string WriteReviewProductReviewFieldInput0input {
            get {
                return this.writeReviewProductReviewFieldInput0inputField;
            }
            set {
                this.writeReviewProductReviewFieldInput0inputField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewPageNavBorder {
            get {
                return this.productReviewsReviewPageNavBorderField;
            }
            set {
                this.productReviewsReviewPageNavBorderField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewPageNavigation {
            get {
                return this.productReviewsReviewPageNavigationField;
            }
            set {
                this.productReviewsReviewPageNavigationField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItem {
            get {
                return this.productReviewsReviewItemField;
            }
            set {
                this.productReviewsReviewItemField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemTitle {
            get {
                return this.productReviewsReviewItemTitleField;
            }
            set {
                this.productReviewsReviewItemTitleField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemBody {
            get {
                return this.productReviewsReviewItemBodyField;
            }
            set {
                this.productReviewsReviewItemBodyField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemRatings {
            get {
                return this.productReviewsReviewItemRatingsField;
            }
            set {
                this.productReviewsReviewItemRatingsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemDimensionName {
            get {
                return this.productReviewsReviewItemDimensionNameField;
            }
            set {
                this.productReviewsReviewItemDimensionNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemMeta {
            get {
                return this.productReviewsReviewItemMetaField;
            }
            set {
                this.productReviewsReviewItemMetaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemProsArea {
            get {
                return this.productReviewsReviewItemProsAreaField;
            }
            set {
                this.productReviewsReviewItemProsAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemPros {
            get {
                return this.productReviewsReviewItemProsField;
            }
            set {
                this.productReviewsReviewItemProsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemProsHeader {
            get {
                return this.productReviewsReviewItemProsHeaderField;
            }
            set {
                this.productReviewsReviewItemProsHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemConsArea {
            get {
                return this.productReviewsReviewItemConsAreaField;
            }
            set {
                this.productReviewsReviewItemConsAreaField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemCons {
            get {
                return this.productReviewsReviewItemConsField;
            }
            set {
                this.productReviewsReviewItemConsField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemConsHeader {
            get {
                return this.productReviewsReviewItemConsHeaderField;
            }
            set {
                this.productReviewsReviewItemConsHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewProduct {
            get {
                return this.productReviewsReviewProductField;
            }
            set {
                this.productReviewsReviewProductField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemSeparator {
            get {
                return this.productReviewsReviewItemSeparatorField;
            }
            set {
                this.productReviewsReviewItemSeparatorField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemPros0ul {
            get {
                return this.productReviewsReviewItemPros0ulField;
            }
            set {
                this.productReviewsReviewItemPros0ulField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemPros0ul0li {
            get {
                return this.productReviewsReviewItemPros0ul0liField;
            }
            set {
                this.productReviewsReviewItemPros0ul0liField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemCons0ul {
            get {
                return this.productReviewsReviewItemCons0ulField;
            }
            set {
                this.productReviewsReviewItemCons0ulField = value;
            }
        }
        
        /// <remarks/>
        public string ProductReviewsReviewItemCons0ul0li {
            get {
                return this.productReviewsReviewItemCons0ul0liField;
            }
            set {
                this.productReviewsReviewItemCons0ul0liField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartClear {
            get {
                return this.shoppingCartShoppingCartClearField;
            }
            set {
                this.shoppingCartShoppingCartClearField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartSave {
            get {
                return this.shoppingCartShoppingCartSaveField;
            }
            set {
                this.shoppingCartShoppingCartSaveField = value;
            }
        }
        
        /// <remarks/>
        public string ShoppingCartShoppingCartEmail {
            get {
                return this.shoppingCartShoppingCartEmailField;
            }
            set {
                this.shoppingCartShoppingCartEmailField = value;
            }
        }
        
        /// <remarks/>
        public string CustomCSSAfterBaseStyles {
            get {
                return this.customCSSAfterBaseStylesField;
            }
            set {
                this.customCSSAfterBaseStylesField = value;
            }
        }
        
        /// <remarks/>
        public string ProductProductDetailsSelectedVariant {
            get {
                return this.productProductDetailsSelectedVariantField;
            }
            set {
                this.productProductDetailsSelectedVariantField = value;
            }
        }
    }
}
#pragma warning restore 1591
