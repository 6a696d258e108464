namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public partial class CartTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 idField;
        
        private string uIDField;
        
        private DataInt32 itemIDField;
        
        private string itemNrField;
        
        private DataInt32 quantityField;
        
        private DataMoney priceField;
        
        private DataMoney costField;
        
        private DataInt32 personalizeIDField;
        
        private string personalizeStringField;
        
        private DataInt32 completeField;
        
        private DataInt32 discountItemField;
        
        private DataInt32 shippingAddressIDField;
        
        private DataMoney weightField;
        
        private DataInt32 callForPricingFlagField;
        
        private DataDateTime dateStampField;
        
        private string itemThumbField;
        
        private string itemURLField;
        
        private bool noTaxFlagField;
        
        private DataInt32 storeIDField;
        
        private bool overridePriceField;
        
        private string variantGroupIDsField;
        
        private string variantIDsField;
        
        private string personalizeIDsField;
        
        private string personalizeStringsField;
        
        private DataInt32 sessionIDField;
        
        private string itemNameField;
        
        private DataInt32 callForShippingFlagField;
        
        private DataInt32 weightUnitIDField;
        
        private bool nonShippingItemField;
        
        private DataInt32 ownBoxField;
        
        private DataInt32 warehouseIDField;
        
        private DataInt32 customerIDField;
        
        private DataInt32 orderedQuantityField;
        
        private DataInt32 orderRemovedFromInventoryQuantityField;
        
        private string eProductDeliveryLinkActionField;
        
        private DataInt32 deliveredField;
        
        private DataInt32 parentProductIDField;
        
        private DataInt32 parentCartIDField;
        
        private bool bindQuantityToParentProductField;
        
        private DataMoney nonUpsellPriceField;
        
        private bool nonUpsellNonShippingItemField;
        
        private string mfgItemNrField;
        
        private bool limitShippingMethodField;
        
        private bool callForShippingWholeOrderField;
        
        private bool breakOutShippingField;
        
        private string shippingClassificationCodeField;
        
        private bool isRequiredField;
        
        private string variationStringsField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private bool dropShipField;
        
        private string manufacturerNameField;
        
        private DataMoney adjustLineSubTotalByField;
        
        private DataMoney sizeHeightField;
        
        private DataMoney sizeLengthField;
        
        private DataMoney sizeWidthField;
        
        private DataInt32 sizeUnitIDField;
        
        private DataInt32 requiredChildQtyField;
        
        private DataInt32 variantInventoryIDField;
        
        private string taxCodeField;
        
        private DataInt32 orderItemsIDField;
        
        private string itemNrFullField;
        
        private string payPalTokenField;
        
        private string payPalPayerIDField;
        
        private bool excludeChildrenFromDisplayField;
        
        private DataInt32 cartInfoIDField;
        
        private DataInt32 fromWishListCartIDField;
        
        private DataInt32 wishListPurchasedQuantityField;
        
        private string adminCommentsField;
        
        private bool doNotDiscountField;
        
        private string lineItemNoteField;
        
        private DataMoney handlingFeeField;
        
        private string giftMessageField;
        
        private DataDateTime deliveryDateField;
        
        private DataInt32 priceDerivedFromPriceCalculationIDField;
        
        private DataInt32 priceDerivedFromCustomerTypeIDField;
        
        private bool priceDerivedIncludesTaxField;
        
        private DataInt32 priceDerivedFromQuantityField;
        
        private DataMoney discountAmountField;
        
        private DataMoney discountPercentageField;
        
        private string eProductSerialNumberField;
        
        private bool isSubscriptionProductField;
        
        private DataInt32 subscriptionFrequencyField;
        
        private string subscriptionFrequencyTypeField;
        
        private DataMoney shippingOverrideField;
        
        private DataMoney insuranceCostField;
        
        private string unitOfMeasureField;
        
        private DataInt32 maxQtyField;
        
        private bool noShippingChargesField;
        
        private bool isInPackageDealField;
        
        private bool removeIfQuantityModifiedField;
        
        private bool orderShipsForFreeField;
        
        private bool isExemptFromMinOrderAmountField;
        
        private bool forceShippingChargesField;
        
        private bool useOverrideQtyField;
        
        private bool isCodedAmtPerItemField;
        
        private bool isHiddenField;
        
        private CartItemType itemTypeField;
        
        private string specialItemDataField;
        
        private DataMoney originalPriceField;
        
        private DataMoney additionalShippingField;
        
        private DataMoney orderShippingOverrideField;
        
        private string descriptionField;
        
        private string referringSiteUrlField;
        
        private string rawAmeriCartItemStringField;
        
        private DataInt32 storeOriginIDField;
        
        private bool showUnauthorizedDomainWarningField;
        
        private bool showInvalidCartIdWarningField;
        
        private CartVariantTrans[] cartVariantColTransField;
        
        private CartTrans[] cartChildColTransField;
        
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
        
        public DataInt32 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string UID {
            get {
                return this.uIDField;
            }
            set {
                this.uIDField = value;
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
        
        public DataInt32 quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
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
        
        public DataMoney cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        public DataInt32 personalizeID {
            get {
                return this.personalizeIDField;
            }
            set {
                this.personalizeIDField = value;
            }
        }
        
        public string personalizeString {
            get {
                return this.personalizeStringField;
            }
            set {
                this.personalizeStringField = value;
            }
        }
        
        public DataInt32 complete {
            get {
                return this.completeField;
            }
            set {
                this.completeField = value;
            }
        }
        
        public DataInt32 discountItem {
            get {
                return this.discountItemField;
            }
            set {
                this.discountItemField = value;
            }
        }
        
        public DataInt32 shippingAddressID {
            get {
                return this.shippingAddressIDField;
            }
            set {
                this.shippingAddressIDField = value;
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
        
        public DataInt32 callForPricingFlag {
            get {
                return this.callForPricingFlagField;
            }
            set {
                this.callForPricingFlagField = value;
            }
        }
        
        public DataDateTime dateStamp {
            get {
                return this.dateStampField;
            }
            set {
                this.dateStampField = value;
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
        
        public string itemURL {
            get {
                return this.itemURLField;
            }
            set {
                this.itemURLField = value;
            }
        }
        
        public bool noTaxFlag {
            get {
                return this.noTaxFlagField;
            }
            set {
                this.noTaxFlagField = value;
            }
        }
        
        public DataInt32 StoreID {
            get {
                return this.storeIDField;
            }
            set {
                this.storeIDField = value;
            }
        }
        
        public bool OverridePrice {
            get {
                return this.overridePriceField;
            }
            set {
                this.overridePriceField = value;
            }
        }
        
        public string VariantGroupIDs {
            get {
                return this.variantGroupIDsField;
            }
            set {
                this.variantGroupIDsField = value;
            }
        }
        
        public string VariantIDs {
            get {
                return this.variantIDsField;
            }
            set {
                this.variantIDsField = value;
            }
        }
        
        public string PersonalizeIDs {
            get {
                return this.personalizeIDsField;
            }
            set {
                this.personalizeIDsField = value;
            }
        }
        
        public string PersonalizeStrings {
            get {
                return this.personalizeStringsField;
            }
            set {
                this.personalizeStringsField = value;
            }
        }
        
        public DataInt32 SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public DataInt32 CallForShippingFlag {
            get {
                return this.callForShippingFlagField;
            }
            set {
                this.callForShippingFlagField = value;
            }
        }
        
        public DataInt32 WeightUnitID {
            get {
                return this.weightUnitIDField;
            }
            set {
                this.weightUnitIDField = value;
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
        
        public DataInt32 OwnBox {
            get {
                return this.ownBoxField;
            }
            set {
                this.ownBoxField = value;
            }
        }
        
        public DataInt32 WarehouseID {
            get {
                return this.warehouseIDField;
            }
            set {
                this.warehouseIDField = value;
            }
        }
        
        public DataInt32 CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public DataInt32 OrderedQuantity {
            get {
                return this.orderedQuantityField;
            }
            set {
                this.orderedQuantityField = value;
            }
        }
        
        public DataInt32 OrderRemovedFromInventoryQuantity {
            get {
                return this.orderRemovedFromInventoryQuantityField;
            }
            set {
                this.orderRemovedFromInventoryQuantityField = value;
            }
        }
        
        public string eProductDeliveryLinkAction {
            get {
                return this.eProductDeliveryLinkActionField;
            }
            set {
                this.eProductDeliveryLinkActionField = value;
            }
        }
        
        public DataInt32 Delivered {
            get {
                return this.deliveredField;
            }
            set {
                this.deliveredField = value;
            }
        }
        
        public DataInt32 ParentProductID {
            get {
                return this.parentProductIDField;
            }
            set {
                this.parentProductIDField = value;
            }
        }
        
        public DataInt32 ParentCartID {
            get {
                return this.parentCartIDField;
            }
            set {
                this.parentCartIDField = value;
            }
        }
        
        public bool BindQuantityToParentProduct {
            get {
                return this.bindQuantityToParentProductField;
            }
            set {
                this.bindQuantityToParentProductField = value;
            }
        }
        
        public DataMoney NonUpsellPrice {
            get {
                return this.nonUpsellPriceField;
            }
            set {
                this.nonUpsellPriceField = value;
            }
        }
        
        public bool NonUpsellNonShippingItem {
            get {
                return this.nonUpsellNonShippingItemField;
            }
            set {
                this.nonUpsellNonShippingItemField = value;
            }
        }
        
        public string MfgItemNr {
            get {
                return this.mfgItemNrField;
            }
            set {
                this.mfgItemNrField = value;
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
        
        public bool IsRequired {
            get {
                return this.isRequiredField;
            }
            set {
                this.isRequiredField = value;
            }
        }
        
        public string VariationStrings {
            get {
                return this.variationStringsField;
            }
            set {
                this.variationStringsField = value;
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
        
        public DataDateTime EnterDate {
            get {
                return this.enterDateField;
            }
            set {
                this.enterDateField = value;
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
        
        public bool DropShip {
            get {
                return this.dropShipField;
            }
            set {
                this.dropShipField = value;
            }
        }
        
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        public DataMoney AdjustLineSubTotalBy {
            get {
                return this.adjustLineSubTotalByField;
            }
            set {
                this.adjustLineSubTotalByField = value;
            }
        }
        
        public DataMoney SizeHeight {
            get {
                return this.sizeHeightField;
            }
            set {
                this.sizeHeightField = value;
            }
        }
        
        public DataMoney SizeLength {
            get {
                return this.sizeLengthField;
            }
            set {
                this.sizeLengthField = value;
            }
        }
        
        public DataMoney SizeWidth {
            get {
                return this.sizeWidthField;
            }
            set {
                this.sizeWidthField = value;
            }
        }
        
        public DataInt32 SizeUnitID {
            get {
                return this.sizeUnitIDField;
            }
            set {
                this.sizeUnitIDField = value;
            }
        }
        
        public DataInt32 RequiredChildQty {
            get {
                return this.requiredChildQtyField;
            }
            set {
                this.requiredChildQtyField = value;
            }
        }
        
        public DataInt32 VariantInventoryID {
            get {
                return this.variantInventoryIDField;
            }
            set {
                this.variantInventoryIDField = value;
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
        
        public DataInt32 OrderItemsID {
            get {
                return this.orderItemsIDField;
            }
            set {
                this.orderItemsIDField = value;
            }
        }
        
        public string ItemNrFull {
            get {
                return this.itemNrFullField;
            }
            set {
                this.itemNrFullField = value;
            }
        }
        
        public string PayPalToken {
            get {
                return this.payPalTokenField;
            }
            set {
                this.payPalTokenField = value;
            }
        }
        
        public string PayPalPayerID {
            get {
                return this.payPalPayerIDField;
            }
            set {
                this.payPalPayerIDField = value;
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
        
        public DataInt32 CartInfoID {
            get {
                return this.cartInfoIDField;
            }
            set {
                this.cartInfoIDField = value;
            }
        }
        
        public DataInt32 FromWishListCartID {
            get {
                return this.fromWishListCartIDField;
            }
            set {
                this.fromWishListCartIDField = value;
            }
        }
        
        public DataInt32 WishListPurchasedQuantity {
            get {
                return this.wishListPurchasedQuantityField;
            }
            set {
                this.wishListPurchasedQuantityField = value;
            }
        }
        
        public string AdminComments {
            get {
                return this.adminCommentsField;
            }
            set {
                this.adminCommentsField = value;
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
        
        public string LineItemNote {
            get {
                return this.lineItemNoteField;
            }
            set {
                this.lineItemNoteField = value;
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
        
        public string GiftMessage {
            get {
                return this.giftMessageField;
            }
            set {
                this.giftMessageField = value;
            }
        }
        
        public DataDateTime DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        public DataInt32 PriceDerivedFromPriceCalculationID {
            get {
                return this.priceDerivedFromPriceCalculationIDField;
            }
            set {
                this.priceDerivedFromPriceCalculationIDField = value;
            }
        }
        
        public DataInt32 PriceDerivedFromCustomerTypeID {
            get {
                return this.priceDerivedFromCustomerTypeIDField;
            }
            set {
                this.priceDerivedFromCustomerTypeIDField = value;
            }
        }
        
        public bool PriceDerivedIncludesTax {
            get {
                return this.priceDerivedIncludesTaxField;
            }
            set {
                this.priceDerivedIncludesTaxField = value;
            }
        }
        
        public DataInt32 PriceDerivedFromQuantity {
            get {
                return this.priceDerivedFromQuantityField;
            }
            set {
                this.priceDerivedFromQuantityField = value;
            }
        }
        
        public DataMoney DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }
        
        public DataMoney DiscountPercentage {
            get {
                return this.discountPercentageField;
            }
            set {
                this.discountPercentageField = value;
            }
        }
        
        public string EProductSerialNumber {
            get {
                return this.eProductSerialNumberField;
            }
            set {
                this.eProductSerialNumberField = value;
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
        
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        public DataInt32 MaxQty {
            get {
                return this.maxQtyField;
            }
            set {
                this.maxQtyField = value;
            }
        }
        
        public bool NoShippingCharges {
            get {
                return this.noShippingChargesField;
            }
            set {
                this.noShippingChargesField = value;
            }
        }
        
        public bool IsInPackageDeal {
            get {
                return this.isInPackageDealField;
            }
            set {
                this.isInPackageDealField = value;
            }
        }
        
        public bool RemoveIfQuantityModified {
            get {
                return this.removeIfQuantityModifiedField;
            }
            set {
                this.removeIfQuantityModifiedField = value;
            }
        }
        
        public bool OrderShipsForFree {
            get {
                return this.orderShipsForFreeField;
            }
            set {
                this.orderShipsForFreeField = value;
            }
        }
        
        public bool IsExemptFromMinOrderAmount {
            get {
                return this.isExemptFromMinOrderAmountField;
            }
            set {
                this.isExemptFromMinOrderAmountField = value;
            }
        }
        
        public bool ForceShippingCharges {
            get {
                return this.forceShippingChargesField;
            }
            set {
                this.forceShippingChargesField = value;
            }
        }
        
        public bool UseOverrideQty {
            get {
                return this.useOverrideQtyField;
            }
            set {
                this.useOverrideQtyField = value;
            }
        }
        
        public bool IsCodedAmtPerItem {
            get {
                return this.isCodedAmtPerItemField;
            }
            set {
                this.isCodedAmtPerItemField = value;
            }
        }
        
        public bool IsHidden {
            get {
                return this.isHiddenField;
            }
            set {
                this.isHiddenField = value;
            }
        }
        
        public CartItemType ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        public string SpecialItemData {
            get {
                return this.specialItemDataField;
            }
            set {
                this.specialItemDataField = value;
            }
        }
        
        public DataMoney OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        public DataMoney AdditionalShipping {
            get {
                return this.additionalShippingField;
            }
            set {
                this.additionalShippingField = value;
            }
        }
        
        public DataMoney OrderShippingOverride {
            get {
                return this.orderShippingOverrideField;
            }
            set {
                this.orderShippingOverrideField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string ReferringSiteUrl {
            get {
                return this.referringSiteUrlField;
            }
            set {
                this.referringSiteUrlField = value;
            }
        }
        
        public string RawAmeriCartItemString {
            get {
                return this.rawAmeriCartItemStringField;
            }
            set {
                this.rawAmeriCartItemStringField = value;
            }
        }
        
        public DataInt32 StoreOriginID {
            get {
                return this.storeOriginIDField;
            }
            set {
                this.storeOriginIDField = value;
            }
        }
        
        public bool ShowUnauthorizedDomainWarning {
            get {
                return this.showUnauthorizedDomainWarningField;
            }
            set {
                this.showUnauthorizedDomainWarningField = value;
            }
        }
        
        public bool ShowInvalidCartIdWarning {
            get {
                return this.showInvalidCartIdWarningField;
            }
            set {
                this.showInvalidCartIdWarningField = value;
            }
        }
        
        public CartVariantTrans[] CartVariantColTrans {
            get {
                return this.cartVariantColTransField;
            }
            set {
                this.cartVariantColTransField = value;
            }
        }
        
        public CartTrans[] CartChildColTrans {
            get {
                return this.cartChildColTransField;
            }
            set {
                this.cartChildColTransField = value;
            }
        }
    }
}
