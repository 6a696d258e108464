using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml;

namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ProductTrans {
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 itemIDField;
        
        private string itemNrField;
        
        private DataInt32 supplierIDField;
        
        private DataInt32 mfgIDField;
        
        private string mfgPartNrField;
        
        private DataInt32 catIDField;
        
        private DataInt32 productStatusIDField;
        
        private string itemNameField;
        
        private string bulletsField;
        
        private string shortDescField;
        
        private string itemImageField;
        
        private string imageStringField;
        
        private string itemThumbField;
        
        private string thumbStringField;
        
        private string longDesc2Field;
        
        private string longDesc3Field;
        
        private string longDesc4Field;
        
        private string longDesc5Field;
        
        private string sizeHeightField;
        
        private string sizeLengthField;
        
        private string sizeWidthField;
        
        private DataInt32 sizeUnitIDField;
        
        private DataMoney weightField;
        
        private DataInt32 weightUnitIDField;
        
        private DataMoney costField;
        
        private bool markupxcostField;
        
        private DataMoney markupField;
        
        private DataMoney priceField;
        
        private DataMoney retailField;
        
        private short minQuantField;
        
        private short maxQuantField;
        
        private DataInt32 homepageFlagField;
        
        private DataInt32 stockField;
        
        private string keywordsField;
        
        private DataInt32 noTaxFlagField;
        
        private DataInt32 ownBoxField;
        
        private DataInt32 hideField;
        
        private DataInt32 sortField;
        
        private DataInt32 eProductTypeField;
        
        private string eProductURLField;
        
        private string eProductPasswordField;
        
        private DataInt32 eProductRandomExpireDaysField;
        
        private string eProductEmailField;
        
        private DataInt32 eProductMultipleDeliveryField;
        
        private DataInt32 warehouseIDField;
        
        private DataInt32 callForShippingFlagField;
        
        private string qBListIDField;
        
        private string otherCategoriesField;
        
        private DataInt32 callForPricingFlagField;
        
        private DataInt32 rateAdjustmentTypeIDField;
        
        private bool qBIsGroupField;
        
        private string inactiveStoresField;
        
        private string metaDescField;
        
        private string pageTitleField;
        
        private bool useTabsField;
        
        private string relatedNameField;
        
        private bool useTabsThemeOverrideField;
        
        private string longDescName1Field;
        
        private string longDescName2Field;
        
        private string longDescName3Field;
        
        private string longDescName4Field;
        
        private string longDescName5Field;
        
        private string longDesc1Field;
        
        private bool nonShippingItemField;
        
        private DataInt32 eProductDeliveryLinkActionField;
        
        private bool useVariantInventoryField;
        
        private string staticManufacturerNameField;
        
        private string staticAttributeListField;
        
        private string staticCategoryListField;
        
        private bool isFeaturedItemField;
        
        private string longDesc1ExternalUrlField;
        
        private string longDesc2ExternalUrlField;
        
        private string longDesc3ExternalUrlField;
        
        private string longDesc4ExternalUrlField;
        
        private string longDesc5ExternalUrlField;
        
        private string bulletsExternalUrlField;
        
        private bool customFlag1Field;
        
        private bool customFlag2Field;
        
        private bool customFlag3Field;
        
        private bool customFlag4Field;
        
        private bool customFlag5Field;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataDateTime enterDateField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private string reWriteUrlField;
        
        private bool isKitField;
        
        private bool isChildProductField;
        
        private bool nonInventoryField;
        
        private bool discontinuedField;
        
        private DataDateTime eTADateField;
        
        private DataInt32 onOrderQuantityField;
        
        private string staticChildListField;
        
        private DataInt32 availableRegionIDField;
        
        private bool limitShippingMethodField;
        
        private bool callForShippingWholeOrderField;
        
        private bool breakOutShippingField;
        
        private string shippingClassificationCodeField;
        
        private bool excludeParentFromDisplayField;
        
        private bool dropShipField;
        
        private string noPriceMaskField;
        
        private DataInt32 startingQuantityField;
        
        private string taxCodeField;
        
        private bool useMapPricingField;
        
        private string lastItemNrField;
        
        private bool hasVisibleVariantsField;
        
        private DataInt32 overrideProductRatingDimensionGroupIDField;
        
        private DataDecimal averageReviewRatingField;
        
        private DataInt32 reviewCountField;
        
        private bool excludeChildrenFromDisplayField;
        
        private bool pricingFromParentField;
        
        private DataInt32 lowStockWarningAtField;
        
        private bool lowStockWarningEnabledField;
        
        private bool doNotDiscountField;
        
        private string headTagsField;
        
        private DataMoney handlingFeeField;
        
        private string customUpsellPageURLField;
        
        private string eProductSerialNumberFilePathField;
        
        private bool hideVariantSurchargesField;
        
        private DataInt32 multiplesOfQuantField;
        
        private string gTINField;
        
        private string addToCartMessageField;
        
        private bool isSubscriptionProductField;
        
        private DataInt32 subscriptionFrequencyField;
        
        private string subscriptionFrequencyTypeField;
        
        private bool requireCreditCardField;
        
        private string eProductGenericUsernameField;
        
        private string eProductGenericPasswordField;
        
        private DataMoney shippingOverrideField;
        
        private DataMoney insuranceCostField;
        
        private bool excludeFromCommissionsField;
        
        private ProductVariantTrans[] productVariantColTransField;
        
        private PersonalizeTrans[] personalizeColTransField;
        
        private ProductTrans[] productColTransField;
        
        private CategoryTrans[] categoryColTransField;
        
        private InactiveInStoreTrans[] inactiveInStoreColTransField;
        
        private ProductPricingTrans[] productPricingColTransField;
        
        private AttributeTrans[] attributeColTransField;
        
        private VariantInventoryTrans[] variantInventoryColTransField;
        
        private ProductPictureTrans[] productPictureColTransField;
        
        private ProductTrans[] productChildColTransField;
        
        private ShippingRateAdjustmentsTrans[] shippingRateAdjustmentsColTransField;
        
        private VariantPackageTrans[] variantPackageColTransField;
        
        private ProductLayoutTrans[] productLayoutColTransField;
        
        private RelatedProductsTrans relatedProductsTransField;
        
        private ProductGroupRelationsTrans productGroupRelationsTransField;
        
        private ProductGroupType productGroupTypeField;
        
        private Dictionary customFieldsField;

        private string[] lastItemNrListField;
        
        private bool updateReviewCountOnPostField;
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public bool MarkedToDelete {
            get {
                return this.markedToDeleteField;
            }
            set {
                this.markedToDeleteField = value;
            }
        }
        
        public Dictionary AdditionalData {
            get {
                return this.additionalDataField;
            }
            set {
                this.additionalDataField = value;
            }
        }
        
        public DataInt32 itemID {
            get {
                return this.itemIDField;
            }
            set {
                this.itemIDField = value;
            }
        }
        
        public string itemNr {
            get {
                return this.itemNrField;
            }
            set {
                this.itemNrField = value;
            }
        }
        
        public DataInt32 supplierID {
            get {
                return this.supplierIDField;
            }
            set {
                this.supplierIDField = value;
            }
        }
        
        public DataInt32 mfgID {
            get {
                return this.mfgIDField;
            }
            set {
                this.mfgIDField = value;
            }
        }
        
        public string mfgPartNr {
            get {
                return this.mfgPartNrField;
            }
            set {
                this.mfgPartNrField = value;
            }
        }
        
        public DataInt32 catID {
            get {
                return this.catIDField;
            }
            set {
                this.catIDField = value;
            }
        }
        
        public DataInt32 productStatusID {
            get {
                return this.productStatusIDField;
            }
            set {
                this.productStatusIDField = value;
            }
        }
        
        public string itemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public string bullets {
            get {
                return this.bulletsField;
            }
            set {
                this.bulletsField = value;
            }
        }
        
        public string shortDesc {
            get {
                return this.shortDescField;
            }
            set {
                this.shortDescField = value;
            }
        }
        
        public string itemImage {
            get {
                return this.itemImageField;
            }
            set {
                this.itemImageField = value;
            }
        }
        
        public string imageString {
            get {
                return this.imageStringField;
            }
            set {
                this.imageStringField = value;
            }
        }
        
        public string itemThumb {
            get {
                return this.itemThumbField;
            }
            set {
                this.itemThumbField = value;
            }
        }
        
        public string thumbString {
            get {
                return this.thumbStringField;
            }
            set {
                this.thumbStringField = value;
            }
        }
        
        public string longDesc2 {
            get {
                return this.longDesc2Field;
            }
            set {
                this.longDesc2Field = value;
            }
        }
        
        public string longDesc3 {
            get {
                return this.longDesc3Field;
            }
            set {
                this.longDesc3Field = value;
            }
        }
        
        public string longDesc4 {
            get {
                return this.longDesc4Field;
            }
            set {
                this.longDesc4Field = value;
            }
        }
        
        public string longDesc5 {
            get {
                return this.longDesc5Field;
            }
            set {
                this.longDesc5Field = value;
            }
        }
        
        public string sizeHeight {
            get {
                return this.sizeHeightField;
            }
            set {
                this.sizeHeightField = value;
            }
        }
        
        public string sizeLength {
            get {
                return this.sizeLengthField;
            }
            set {
                this.sizeLengthField = value;
            }
        }
        
        public string sizeWidth {
            get {
                return this.sizeWidthField;
            }
            set {
                this.sizeWidthField = value;
            }
        }
        
        public DataInt32 sizeUnitID {
            get {
                return this.sizeUnitIDField;
            }
            set {
                this.sizeUnitIDField = value;
            }
        }
        
        public DataMoney weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public DataInt32 weightUnitID {
            get {
                return this.weightUnitIDField;
            }
            set {
                this.weightUnitIDField = value;
            }
        }
        
        public DataMoney cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        public bool markupxcost {
            get {
                return this.markupxcostField;
            }
            set {
                this.markupxcostField = value;
            }
        }
        
        public DataMoney markup {
            get {
                return this.markupField;
            }
            set {
                this.markupField = value;
            }
        }
        
        public DataMoney price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public DataMoney retail {
            get {
                return this.retailField;
            }
            set {
                this.retailField = value;
            }
        }
        
        public short minQuant {
            get {
                return this.minQuantField;
            }
            set {
                this.minQuantField = value;
            }
        }
        
        public short maxQuant {
            get {
                return this.maxQuantField;
            }
            set {
                this.maxQuantField = value;
            }
        }
        
        public DataInt32 homepageFlag {
            get {
                return this.homepageFlagField;
            }
            set {
                this.homepageFlagField = value;
            }
        }
        
        public DataInt32 stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
            }
        }
        
        public string keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }
        
        public DataInt32 noTaxFlag {
            get {
                return this.noTaxFlagField;
            }
            set {
                this.noTaxFlagField = value;
            }
        }
        
        public DataInt32 ownBox {
            get {
                return this.ownBoxField;
            }
            set {
                this.ownBoxField = value;
            }
        }
        
        public DataInt32 hide {
            get {
                return this.hideField;
            }
            set {
                this.hideField = value;
            }
        }
        
        public DataInt32 sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        public DataInt32 eProductType {
            get {
                return this.eProductTypeField;
            }
            set {
                this.eProductTypeField = value;
            }
        }
        
        public string eProductURL {
            get {
                return this.eProductURLField;
            }
            set {
                this.eProductURLField = value;
            }
        }
        
        public string eProductPassword {
            get {
                return this.eProductPasswordField;
            }
            set {
                this.eProductPasswordField = value;
            }
        }
        
        public DataInt32 eProductRandomExpireDays {
            get {
                return this.eProductRandomExpireDaysField;
            }
            set {
                this.eProductRandomExpireDaysField = value;
            }
        }
        
        public string eProductEmail {
            get {
                return this.eProductEmailField;
            }
            set {
                this.eProductEmailField = value;
            }
        }
        
        public DataInt32 eProductMultipleDelivery {
            get {
                return this.eProductMultipleDeliveryField;
            }
            set {
                this.eProductMultipleDeliveryField = value;
            }
        }
        
        public DataInt32 warehouseID {
            get {
                return this.warehouseIDField;
            }
            set {
                this.warehouseIDField = value;
            }
        }
        
        public DataInt32 callForShippingFlag {
            get {
                return this.callForShippingFlagField;
            }
            set {
                this.callForShippingFlagField = value;
            }
        }
        
        public string QBListID {
            get {
                return this.qBListIDField;
            }
            set {
                this.qBListIDField = value;
            }
        }
        
        public string otherCategories {
            get {
                return this.otherCategoriesField;
            }
            set {
                this.otherCategoriesField = value;
            }
        }
        
        public DataInt32 callForPricingFlag {
            get {
                return this.callForPricingFlagField;
            }
            set {
                this.callForPricingFlagField = value;
            }
        }
        
        public DataInt32 rateAdjustmentTypeID {
            get {
                return this.rateAdjustmentTypeIDField;
            }
            set {
                this.rateAdjustmentTypeIDField = value;
            }
        }
        
        public bool QBIsGroup {
            get {
                return this.qBIsGroupField;
            }
            set {
                this.qBIsGroupField = value;
            }
        }
        
        public string InactiveStores {
            get {
                return this.inactiveStoresField;
            }
            set {
                this.inactiveStoresField = value;
            }
        }
        
        public string metaDesc {
            get {
                return this.metaDescField;
            }
            set {
                this.metaDescField = value;
            }
        }
        
        public string pageTitle {
            get {
                return this.pageTitleField;
            }
            set {
                this.pageTitleField = value;
            }
        }
        
        public bool useTabs {
            get {
                return this.useTabsField;
            }
            set {
                this.useTabsField = value;
            }
        }
        
        public string relatedName {
            get {
                return this.relatedNameField;
            }
            set {
                this.relatedNameField = value;
            }
        }
        
        public bool useTabsThemeOverride {
            get {
                return this.useTabsThemeOverrideField;
            }
            set {
                this.useTabsThemeOverrideField = value;
            }
        }
        
        public string longDescName1 {
            get {
                return this.longDescName1Field;
            }
            set {
                this.longDescName1Field = value;
            }
        }
        
        public string longDescName2 {
            get {
                return this.longDescName2Field;
            }
            set {
                this.longDescName2Field = value;
            }
        }
        
        public string longDescName3 {
            get {
                return this.longDescName3Field;
            }
            set {
                this.longDescName3Field = value;
            }
        }
        
        public string longDescName4 {
            get {
                return this.longDescName4Field;
            }
            set {
                this.longDescName4Field = value;
            }
        }
        
        public string longDescName5 {
            get {
                return this.longDescName5Field;
            }
            set {
                this.longDescName5Field = value;
            }
        }
        
        public string longDesc1 {
            get {
                return this.longDesc1Field;
            }
            set {
                this.longDesc1Field = value;
            }
        }
        
        public bool NonShippingItem {
            get {
                return this.nonShippingItemField;
            }
            set {
                this.nonShippingItemField = value;
            }
        }
        
        public DataInt32 eProductDeliveryLinkAction {
            get {
                return this.eProductDeliveryLinkActionField;
            }
            set {
                this.eProductDeliveryLinkActionField = value;
            }
        }
        
        public bool UseVariantInventory {
            get {
                return this.useVariantInventoryField;
            }
            set {
                this.useVariantInventoryField = value;
            }
        }
        
        public string StaticManufacturerName {
            get {
                return this.staticManufacturerNameField;
            }
            set {
                this.staticManufacturerNameField = value;
            }
        }
        
        public string StaticAttributeList {
            get {
                return this.staticAttributeListField;
            }
            set {
                this.staticAttributeListField = value;
            }
        }
        
        public string StaticCategoryList {
            get {
                return this.staticCategoryListField;
            }
            set {
                this.staticCategoryListField = value;
            }
        }
        
        public bool IsFeaturedItem {
            get {
                return this.isFeaturedItemField;
            }
            set {
                this.isFeaturedItemField = value;
            }
        }
        
        public string LongDesc1ExternalUrl {
            get {
                return this.longDesc1ExternalUrlField;
            }
            set {
                this.longDesc1ExternalUrlField = value;
            }
        }
        
        public string LongDesc2ExternalUrl {
            get {
                return this.longDesc2ExternalUrlField;
            }
            set {
                this.longDesc2ExternalUrlField = value;
            }
        }
        
        public string LongDesc3ExternalUrl {
            get {
                return this.longDesc3ExternalUrlField;
            }
            set {
                this.longDesc3ExternalUrlField = value;
            }
        }
        
        public string LongDesc4ExternalUrl {
            get {
                return this.longDesc4ExternalUrlField;
            }
            set {
                this.longDesc4ExternalUrlField = value;
            }
        }
        
        public string LongDesc5ExternalUrl {
            get {
                return this.longDesc5ExternalUrlField;
            }
            set {
                this.longDesc5ExternalUrlField = value;
            }
        }
        
        public string BulletsExternalUrl {
            get {
                return this.bulletsExternalUrlField;
            }
            set {
                this.bulletsExternalUrlField = value;
            }
        }
        
        public bool CustomFlag1 {
            get {
                return this.customFlag1Field;
            }
            set {
                this.customFlag1Field = value;
            }
        }
        
        public bool CustomFlag2 {
            get {
                return this.customFlag2Field;
            }
            set {
                this.customFlag2Field = value;
            }
        }
        
        public bool CustomFlag3 {
            get {
                return this.customFlag3Field;
            }
            set {
                this.customFlag3Field = value;
            }
        }
        
        public bool CustomFlag4 {
            get {
                return this.customFlag4Field;
            }
            set {
                this.customFlag4Field = value;
            }
        }
        
        public bool CustomFlag5 {
            get {
                return this.customFlag5Field;
            }
            set {
                this.customFlag5Field = value;
            }
        }
        
        public string EnteredBy {
            get {
                return this.enteredByField;
            }
            set {
                this.enteredByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        public DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
            }
        }
        
        public DataDateTime EditDate {
            get {
                return this.editDateField;
            }
            set {
                this.editDateField = value;
            }
        }
        
        public string EditedBy {
            get {
                return this.editedByField;
            }
            set {
                this.editedByField = value;
            }
        }
        
        public string ReWriteUrl {
            get {
                return this.reWriteUrlField;
            }
            set {
                this.reWriteUrlField = value;
            }
        }
        
        public bool IsKit {
            get {
                return this.isKitField;
            }
            set {
                this.isKitField = value;
            }
        }
        
        public bool IsChildProduct {
            get {
                return this.isChildProductField;
            }
            set {
                this.isChildProductField = value;
            }
        }
        
        public bool NonInventory {
            get {
                return this.nonInventoryField;
            }
            set {
                this.nonInventoryField = value;
            }
        }
        
        public bool Discontinued {
            get {
                return this.discontinuedField;
            }
            set {
                this.discontinuedField = value;
            }
        }
        
        public DataDateTime ETADate {
            get {
                return this.eTADateField;
            }
            set {
                this.eTADateField = value;
            }
        }
        
        public DataInt32 OnOrderQuantity {
            get {
                return this.onOrderQuantityField;
            }
            set {
                this.onOrderQuantityField = value;
            }
        }
        
        public string StaticChildList {
            get {
                return this.staticChildListField;
            }
            set {
                this.staticChildListField = value;
            }
        }
        
        public DataInt32 AvailableRegionID {
            get {
                return this.availableRegionIDField;
            }
            set {
                this.availableRegionIDField = value;
            }
        }
        
        public bool LimitShippingMethod {
            get {
                return this.limitShippingMethodField;
            }
            set {
                this.limitShippingMethodField = value;
            }
        }
        
        public bool CallForShippingWholeOrder {
            get {
                return this.callForShippingWholeOrderField;
            }
            set {
                this.callForShippingWholeOrderField = value;
            }
        }
        
        public bool BreakOutShipping {
            get {
                return this.breakOutShippingField;
            }
            set {
                this.breakOutShippingField = value;
            }
        }
        
        public string ShippingClassificationCode {
            get {
                return this.shippingClassificationCodeField;
            }
            set {
                this.shippingClassificationCodeField = value;
            }
        }
        
        public bool ExcludeParentFromDisplay {
            get {
                return this.excludeParentFromDisplayField;
            }
            set {
                this.excludeParentFromDisplayField = value;
            }
        }
        
        public bool DropShip {
            get {
                return this.dropShipField;
            }
            set {
                this.dropShipField = value;
            }
        }
        
        public string NoPriceMask {
            get {
                return this.noPriceMaskField;
            }
            set {
                this.noPriceMaskField = value;
            }
        }
        
        public DataInt32 StartingQuantity {
            get {
                return this.startingQuantityField;
            }
            set {
                this.startingQuantityField = value;
            }
        }
        
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
        
        public bool UseMapPricing {
            get {
                return this.useMapPricingField;
            }
            set {
                this.useMapPricingField = value;
            }
        }
        
        public string LastItemNr {
            get {
                return this.lastItemNrField;
            }
            set {
                this.lastItemNrField = value;
            }
        }
        
        public bool HasVisibleVariants {
            get {
                return this.hasVisibleVariantsField;
            }
            set {
                this.hasVisibleVariantsField = value;
            }
        }
        
        public DataInt32 OverrideProductRatingDimensionGroupID {
            get {
                return this.overrideProductRatingDimensionGroupIDField;
            }
            set {
                this.overrideProductRatingDimensionGroupIDField = value;
            }
        }
        
        public DataDecimal AverageReviewRating {
            get {
                return this.averageReviewRatingField;
            }
            set {
                this.averageReviewRatingField = value;
            }
        }
        
        public DataInt32 ReviewCount {
            get {
                return this.reviewCountField;
            }
            set {
                this.reviewCountField = value;
            }
        }
        
        public bool ExcludeChildrenFromDisplay {
            get {
                return this.excludeChildrenFromDisplayField;
            }
            set {
                this.excludeChildrenFromDisplayField = value;
            }
        }
        
        public bool PricingFromParent {
            get {
                return this.pricingFromParentField;
            }
            set {
                this.pricingFromParentField = value;
            }
        }
        
        public DataInt32 LowStockWarningAt {
            get {
                return this.lowStockWarningAtField;
            }
            set {
                this.lowStockWarningAtField = value;
            }
        }
        
        public bool LowStockWarningEnabled {
            get {
                return this.lowStockWarningEnabledField;
            }
            set {
                this.lowStockWarningEnabledField = value;
            }
        }
        
        public bool DoNotDiscount {
            get {
                return this.doNotDiscountField;
            }
            set {
                this.doNotDiscountField = value;
            }
        }

        public string HeadTags {
            get {
                return this.headTagsField;
            }
            set {
                this.headTagsField = value;
            }
        }
        
        public DataMoney HandlingFee {
            get {
                return this.handlingFeeField;
            }
            set {
                this.handlingFeeField = value;
            }
        }
        
        public string CustomUpsellPageURL {
            get {
                return this.customUpsellPageURLField;
            }
            set {
                this.customUpsellPageURLField = value;
            }
        }
        
        public string EProductSerialNumberFilePath {
            get {
                return this.eProductSerialNumberFilePathField;
            }
            set {
                this.eProductSerialNumberFilePathField = value;
            }
        }
        
        public bool HideVariantSurcharges {
            get {
                return this.hideVariantSurchargesField;
            }
            set {
                this.hideVariantSurchargesField = value;
            }
        }
        
        public DataInt32 MultiplesOfQuant {
            get {
                return this.multiplesOfQuantField;
            }
            set {
                this.multiplesOfQuantField = value;
            }
        }
        
        public string GTIN {
            get {
                return this.gTINField;
            }
            set {
                this.gTINField = value;
            }
        }
        
        public string AddToCartMessage {
            get {
                return this.addToCartMessageField;
            }
            set {
                this.addToCartMessageField = value;
            }
        }
        
        public bool IsSubscriptionProduct {
            get {
                return this.isSubscriptionProductField;
            }
            set {
                this.isSubscriptionProductField = value;
            }
        }
        
        public DataInt32 SubscriptionFrequency {
            get {
                return this.subscriptionFrequencyField;
            }
            set {
                this.subscriptionFrequencyField = value;
            }
        }
        
        public string SubscriptionFrequencyType {
            get {
                return this.subscriptionFrequencyTypeField;
            }
            set {
                this.subscriptionFrequencyTypeField = value;
            }
        }
        
        public bool RequireCreditCard {
            get {
                return this.requireCreditCardField;
            }
            set {
                this.requireCreditCardField = value;
            }
        }
        
        public string EProductGenericUsername {
            get {
                return this.eProductGenericUsernameField;
            }
            set {
                this.eProductGenericUsernameField = value;
            }
        }
        
        public string EProductGenericPassword {
            get {
                return this.eProductGenericPasswordField;
            }
            set {
                this.eProductGenericPasswordField = value;
            }
        }
        
        public DataMoney ShippingOverride {
            get {
                return this.shippingOverrideField;
            }
            set {
                this.shippingOverrideField = value;
            }
        }
        
        public DataMoney InsuranceCost {
            get {
                return this.insuranceCostField;
            }
            set {
                this.insuranceCostField = value;
            }
        }
        
        public bool ExcludeFromCommissions {
            get {
                return this.excludeFromCommissionsField;
            }
            set {
                this.excludeFromCommissionsField = value;
            }
        }
        
        public ProductVariantTrans[] ProductVariantColTrans {
            get {
                return this.productVariantColTransField;
            }
            set {
                this.productVariantColTransField = value;
            }
        }
        
        public PersonalizeTrans[] PersonalizeColTrans {
            get {
                return this.personalizeColTransField;
            }
            set {
                this.personalizeColTransField = value;
            }
        }
        
        public ProductTrans[] ProductColTrans {
            get {
                return this.productColTransField;
            }
            set {
                this.productColTransField = value;
            }
        }
        
        public CategoryTrans[] CategoryColTrans {
            get {
                return this.categoryColTransField;
            }
            set {
                this.categoryColTransField = value;
            }
        }
        
        public InactiveInStoreTrans[] InactiveInStoreColTrans {
            get {
                return this.inactiveInStoreColTransField;
            }
            set {
                this.inactiveInStoreColTransField = value;
            }
        }
        
        public ProductPricingTrans[] ProductPricingColTrans {
            get {
                return this.productPricingColTransField;
            }
            set {
                this.productPricingColTransField = value;
            }
        }
        
        public AttributeTrans[] AttributeColTrans {
            get {
                return this.attributeColTransField;
            }
            set {
                this.attributeColTransField = value;
            }
        }
        
        public VariantInventoryTrans[] VariantInventoryColTrans {
            get {
                return this.variantInventoryColTransField;
            }
            set {
                this.variantInventoryColTransField = value;
            }
        }
        
        public ProductPictureTrans[] ProductPictureColTrans {
            get {
                return this.productPictureColTransField;
            }
            set {
                this.productPictureColTransField = value;
            }
        }
        
        public ProductTrans[] ProductChildColTrans {
            get {
                return this.productChildColTransField;
            }
            set {
                this.productChildColTransField = value;
            }
        }
        
        public ShippingRateAdjustmentsTrans[] ShippingRateAdjustmentsColTrans {
            get {
                return this.shippingRateAdjustmentsColTransField;
            }
            set {
                this.shippingRateAdjustmentsColTransField = value;
            }
        }
        
        public VariantPackageTrans[] VariantPackageColTrans {
            get {
                return this.variantPackageColTransField;
            }
            set {
                this.variantPackageColTransField = value;
            }
        }
        
        public ProductLayoutTrans[] ProductLayoutColTrans {
            get {
                return this.productLayoutColTransField;
            }
            set {
                this.productLayoutColTransField = value;
            }
        }
        
        public RelatedProductsTrans RelatedProductsTrans {
            get {
                return this.relatedProductsTransField;
            }
            set {
                this.relatedProductsTransField = value;
            }
        }
        
        public ProductGroupRelationsTrans ProductGroupRelationsTrans {
            get {
                return this.productGroupRelationsTransField;
            }
            set {
                this.productGroupRelationsTransField = value;
            }
        }
        
        public ProductGroupType ProductGroupType {
            get {
                return this.productGroupTypeField;
            }
            set {
                this.productGroupTypeField = value;
            }
        }
        
        public Dictionary CustomFields {
            get {
                return this.customFieldsField;
            }
            set {
                this.customFieldsField = value;
            }
        }

        public string[] LastItemNrList
        {
            get
            {
                return this.lastItemNrListField;
            }
            set
            {
                this.lastItemNrListField = value;
            }
        }
        
        public bool UpdateReviewCountOnPost {
            get {
                return this.updateReviewCountOnPostField;
            }
            set {
                this.updateReviewCountOnPostField = value;
            }
        }
    }
}
