namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class VariantInventoryTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 variantInventoryIDField;
        
        private DataInt32 itemIDField;
        
        private DataInt32 inventoryField;
        
        private string itemNumberField;
        
        private string manufacturerItemNumberField;
        
        private DataMoney weightField;
        
        private DataInt32 productStatusIDField;
        
        private string qBListIDField;
        
        private bool qBIsGroupField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private DataInt32 lowStockWarningAtField;
        
        private bool lowStockWarningEnabledField;
        
        private string gTINField;
        
        private ProductPricingTrans[] productPricingColTransField;
        
        private ProductVariantTrans[] productVariantColTransField;
        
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
        
        public DataInt32 VariantInventoryID {
            get {
                return this.variantInventoryIDField;
            }
            set {
                this.variantInventoryIDField = value;
            }
        }
        
        public DataInt32 ItemID {
            get {
                return this.itemIDField;
            }
            set {
                this.itemIDField = value;
            }
        }
        
        public DataInt32 Inventory {
            get {
                return this.inventoryField;
            }
            set {
                this.inventoryField = value;
            }
        }
        
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
            }
        }
        
        public string ManufacturerItemNumber {
            get {
                return this.manufacturerItemNumberField;
            }
            set {
                this.manufacturerItemNumberField = value;
            }
        }
        
        public DataMoney Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public DataInt32 ProductStatusID {
            get {
                return this.productStatusIDField;
            }
            set {
                this.productStatusIDField = value;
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
        
        public bool QBIsGroup {
            get {
                return this.qBIsGroupField;
            }
            set {
                this.qBIsGroupField = value;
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
        
        public string GTIN {
            get {
                return this.gTINField;
            }
            set {
                this.gTINField = value;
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
        
        public ProductVariantTrans[] ProductVariantColTrans {
            get {
                return this.productVariantColTransField;
            }
            set {
                this.productVariantColTransField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class PageRedirectTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 pageRedirectIDField;
        
        private string redirectFromUrlField;
        
        private string redirectToUrlField;
        
        private bool isSystemRedirectSoHideField;
        
        private bool activeField;
        
        private string regExRulesToExecuteField;
        
        private RedirectType redirectTypeField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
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
        
        public DataInt32 PageRedirectID {
            get {
                return this.pageRedirectIDField;
            }
            set {
                this.pageRedirectIDField = value;
            }
        }
        
        public string RedirectFromUrl {
            get {
                return this.redirectFromUrlField;
            }
            set {
                this.redirectFromUrlField = value;
            }
        }
        
        public string RedirectToUrl {
            get {
                return this.redirectToUrlField;
            }
            set {
                this.redirectToUrlField = value;
            }
        }
        
        public bool IsSystemRedirectSoHide {
            get {
                return this.isSystemRedirectSoHideField;
            }
            set {
                this.isSystemRedirectSoHideField = value;
            }
        }
        
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string RegExRulesToExecute {
            get {
                return this.regExRulesToExecuteField;
            }
            set {
                this.regExRulesToExecuteField = value;
            }
        }
        
        public RedirectType RedirectType {
            get {
                return this.redirectTypeField;
            }
            set {
                this.redirectTypeField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class ImportResults {
        
        private string resultsField;
        
        private string returnValuesField;
        
        private bool completedField;
        
        public string Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
        
        public string ReturnValues {
            get {
                return this.returnValuesField;
            }
            set {
                this.returnValuesField = value;
            }
        }
        
        public bool Completed {
            get {
                return this.completedField;
            }
            set {
                this.completedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class OrderShippingTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 orderShippingIDField;
        
        private DataInt32 orderIDField;
        
        private DataDateTime shippingDateField;
        
        private string trackingNumbersField;
        
        private string trackingUrlField;
        
        private string shippingMethodField;
        
        private DataInt32 shippingMethodIDField;
        
        private DataInt32 numberOfPackagesField;
        
        private DataMoney totalWeightField;
        
        private string providerBaseShippingCostField;
        
        private DataMoney providerInsuranceCostField;
        
        private DataMoney providerHandlingCostField;
        
        private DataMoney providerOtherChargesField;
        
        private DataMoney providerTotalShippingCostField;
        
        private bool emailSentField;
        
        private string privateCommentField;
        
        private string shippingCommentField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private byte[] dateTimeStampField;
        
        private string shippingMethodTypeField;
        
        private string shipmentNameField;
        
        private OrderItemTrans[] orderItemColTransField;
        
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
        
        public DataInt32 OrderShippingID {
            get {
                return this.orderShippingIDField;
            }
            set {
                this.orderShippingIDField = value;
            }
        }
        
        public DataInt32 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public DataDateTime ShippingDate {
            get {
                return this.shippingDateField;
            }
            set {
                this.shippingDateField = value;
            }
        }
        
        public string TrackingNumbers {
            get {
                return this.trackingNumbersField;
            }
            set {
                this.trackingNumbersField = value;
            }
        }
        
        public string TrackingUrl {
            get {
                return this.trackingUrlField;
            }
            set {
                this.trackingUrlField = value;
            }
        }
        
        public string ShippingMethod {
            get {
                return this.shippingMethodField;
            }
            set {
                this.shippingMethodField = value;
            }
        }
        
        public DataInt32 ShippingMethodID {
            get {
                return this.shippingMethodIDField;
            }
            set {
                this.shippingMethodIDField = value;
            }
        }
        
        public DataInt32 NumberOfPackages {
            get {
                return this.numberOfPackagesField;
            }
            set {
                this.numberOfPackagesField = value;
            }
        }
        
        public DataMoney TotalWeight {
            get {
                return this.totalWeightField;
            }
            set {
                this.totalWeightField = value;
            }
        }
        
        public string ProviderBaseShippingCost {
            get {
                return this.providerBaseShippingCostField;
            }
            set {
                this.providerBaseShippingCostField = value;
            }
        }
        
        public DataMoney ProviderInsuranceCost {
            get {
                return this.providerInsuranceCostField;
            }
            set {
                this.providerInsuranceCostField = value;
            }
        }
        
        public DataMoney ProviderHandlingCost {
            get {
                return this.providerHandlingCostField;
            }
            set {
                this.providerHandlingCostField = value;
            }
        }
        
        public DataMoney ProviderOtherCharges {
            get {
                return this.providerOtherChargesField;
            }
            set {
                this.providerOtherChargesField = value;
            }
        }
        
        public DataMoney ProviderTotalShippingCost {
            get {
                return this.providerTotalShippingCostField;
            }
            set {
                this.providerTotalShippingCostField = value;
            }
        }
        
        public bool EmailSent {
            get {
                return this.emailSentField;
            }
            set {
                this.emailSentField = value;
            }
        }
        
        public string PrivateComment {
            get {
                return this.privateCommentField;
            }
            set {
                this.privateCommentField = value;
            }
        }
        
        public string ShippingComment {
            get {
                return this.shippingCommentField;
            }
            set {
                this.shippingCommentField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DateTimeStamp {
            get {
                return this.dateTimeStampField;
            }
            set {
                this.dateTimeStampField = value;
            }
        }
        
        public string ShippingMethodType {
            get {
                return this.shippingMethodTypeField;
            }
            set {
                this.shippingMethodTypeField = value;
            }
        }
        
        public string ShipmentName {
            get {
                return this.shipmentNameField;
            }
            set {
                this.shipmentNameField = value;
            }
        }
        
        public OrderItemTrans[] OrderItemColTrans {
            get {
                return this.orderItemColTransField;
            }
            set {
                this.orderItemColTransField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.americommerce.com")]
    public class OrderItemTrans {
        
        private bool isNewField;
        
        private bool markedToDeleteField;
        
        private Dictionary additionalDataField;
        
        private DataInt32 orderItemsIDField;
        
        private DataInt32 orderIDField;
        
        private DataInt32 itemIDField;
        
        private string itemNrField;
        
        private string itemNameField;
        
        private string variationsField;
        
        private string customizationsField;
        
        private DataMoney priceField;
        
        private DataMoney costField;
        
        private DataInt32 quantityField;
        
        private string eProductPasswordField;
        
        private DataInt32 deliveredField;
        
        private System.Guid orderItemsUIDField;
        
        private DataInt32 eProductDeliveryLinkActionField;
        
        private bool isDiscountItemField;
        
        private DataMoney weightField;
        
        private string variantGroupIDsField;
        
        private string variantIDsField;
        
        private string itemThumbField;
        
        private string itemUrlField;
        
        private DataInt32 personalizeIDField;
        
        private string personalizeIDsField;
        
        private string personalizeStringField;
        
        private string personalizeStringsField;
        
        private bool isTaxableField;
        
        private DataInt32 callForShippingFlagField;
        
        private DataInt32 weightUnitIDField;
        
        private bool nonShippingItemField;
        
        private bool ownBoxField;
        
        private DataInt32 warehouseIDField;
        
        private DataInt32 removedFromInventoryQuantityField;
        
        private DataInt32 orderedQuantityField;
        
        private DataInt32 variantInventoryIDField;
        
        private bool limitShippingMethodField;
        
        private bool callForShippingWholeOrderField;
        
        private bool breakOutShippingField;
        
        private string shippingClassificationCodeField;
        
        private DataInt32 parentProductIDField;
        
        private DataInt32 parentOrderItemIDField;
        
        private bool bindQuantityToParentField;
        
        private DataDateTime editDateField;
        
        private string editedByField;
        
        private DataDateTime enterDateField;
        
        private string enteredByField;
        
        private byte[] dateTimeStampField;
        
        private bool dropShipField;
        
        private string manufacturerNameField;
        
        private string manufacturerPartNumberField;
        
        private DataMoney adjustLineSubTotalByField;
        
        private DataMoney sizeHeightField;
        
        private DataMoney sizeLengthField;
        
        private DataMoney sizeWidthField;
        
        private DataInt32 sizeUnitIDField;
        
        private string taxCodeField;
        
        private string itemNrFullField;
        
        private bool exludeChildrenFromDisplayField;
        
        private bool isRequiredField;
        
        private DataInt32 requiredChildQtyField;
        
        private bool overridePriceField;
        
        private DataInt32 fromWishListCartIDField;
        
        private DataInt32 wishListPurchasedQuantityField;
        
        private string adminCommentsField;
        
        private bool doNotDiscountField;
        
        private string lineItemNoteField;
        
        private DataInt32 shippingAddressIDField;
        
        private string giftMessageField;
        
        private DataDateTime deliveryDateField;
        
        private string eProductCustomUrlField;
        
        private DataMoney discountAmountField;
        
        private DataMoney discountPercentageField;
        
        private string eProductSerialNumberField;
        
        private string rMANumberField;
        
        private bool isSubscriptionProductField;
        
        private DataInt32 subscriptionFrequencyField;
        
        private string subscriptionFrequencyTypeField;
        
        private bool isHiddenField;
        
        private OrderItemType itemTypeField;
        
        private string specialItemDataField;
        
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
        
        private DataMoney shippingOverrideField;
        
        private DataMoney additionalShippingField;
        
        private DataMoney orderShippingOverrideField;
        
        private string descriptionField;
        
        private DataMoney originalPriceField;
        
        private string referringRemoteSiteUrlField;
        
        private string rawAmeriCartItemStringField;
        
        private DataInt32 storeOriginIDField;
        
        private bool showUnauthorizedDomainWarningField;
        
        private bool showInvalidCartIdWarningField;
        
        private string amazonIDField;
        
        private OrderShippingOrderItemsTrans[] orderShippingOrderItemsColTransField;
        
        private OrderShippingOrderItemsTrans orderShippingOrderItemsTransField;
        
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
        
        public DataInt32 orderItemsID {
            get {
                return this.orderItemsIDField;
            }
            set {
                this.orderItemsIDField = value;
            }
        }
        
        public DataInt32 orderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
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
        
        public string itemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public string variations {
            get {
                return this.variationsField;
            }
            set {
                this.variationsField = value;
            }
        }
        
        public string customizations {
            get {
                return this.customizationsField;
            }
            set {
                this.customizationsField = value;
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
        
        public DataInt32 quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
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
        
        public DataInt32 delivered {
            get {
                return this.deliveredField;
            }
            set {
                this.deliveredField = value;
            }
        }
        
        public System.Guid orderItemsUID {
            get {
                return this.orderItemsUIDField;
            }
            set {
                this.orderItemsUIDField = value;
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
        
        public bool IsDiscountItem {
            get {
                return this.isDiscountItemField;
            }
            set {
                this.isDiscountItemField = value;
            }
        }
        
        public DataMoney Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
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
        
        public string ItemThumb {
            get {
                return this.itemThumbField;
            }
            set {
                this.itemThumbField = value;
            }
        }
        
        public string ItemUrl {
            get {
                return this.itemUrlField;
            }
            set {
                this.itemUrlField = value;
            }
        }
        
        public DataInt32 PersonalizeID {
            get {
                return this.personalizeIDField;
            }
            set {
                this.personalizeIDField = value;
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
        
        public string PersonalizeString {
            get {
                return this.personalizeStringField;
            }
            set {
                this.personalizeStringField = value;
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
        
        public bool IsTaxable {
            get {
                return this.isTaxableField;
            }
            set {
                this.isTaxableField = value;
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
        
        public bool OwnBox {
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
        
        public DataInt32 RemovedFromInventoryQuantity {
            get {
                return this.removedFromInventoryQuantityField;
            }
            set {
                this.removedFromInventoryQuantityField = value;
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
        
        public DataInt32 VariantInventoryID {
            get {
                return this.variantInventoryIDField;
            }
            set {
                this.variantInventoryIDField = value;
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
        
        public DataInt32 ParentProductID {
            get {
                return this.parentProductIDField;
            }
            set {
                this.parentProductIDField = value;
            }
        }
        
        public DataInt32 ParentOrderItemID {
            get {
                return this.parentOrderItemIDField;
            }
            set {
                this.parentOrderItemIDField = value;
            }
        }
        
        public bool BindQuantityToParent {
            get {
                return this.bindQuantityToParentField;
            }
            set {
                this.bindQuantityToParentField = value;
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
        
        public string ManufacturerPartNumber {
            get {
                return this.manufacturerPartNumberField;
            }
            set {
                this.manufacturerPartNumberField = value;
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
        
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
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
        
        public bool ExludeChildrenFromDisplay {
            get {
                return this.exludeChildrenFromDisplayField;
            }
            set {
                this.exludeChildrenFromDisplayField = value;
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
        
        public DataInt32 RequiredChildQty {
            get {
                return this.requiredChildQtyField;
            }
            set {
                this.requiredChildQtyField = value;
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
        
        public DataInt32 ShippingAddressID {
            get {
                return this.shippingAddressIDField;
            }
            set {
                this.shippingAddressIDField = value;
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
        
        public string eProductCustomUrl {
            get {
                return this.eProductCustomUrlField;
            }
            set {
                this.eProductCustomUrlField = value;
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
        
        public string RMANumber {
            get {
                return this.rMANumberField;
            }
            set {
                this.rMANumberField = value;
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
        
        public bool IsHidden {
            get {
                return this.isHiddenField;
            }
            set {
                this.isHiddenField = value;
            }
        }
        
        public OrderItemType ItemType {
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
        
        public DataMoney ShippingOverride {
            get {
                return this.shippingOverrideField;
            }
            set {
                this.shippingOverrideField = value;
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
        
        public DataMoney OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        public string ReferringRemoteSiteUrl {
            get {
                return this.referringRemoteSiteUrlField;
            }
            set {
                this.referringRemoteSiteUrlField = value;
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
        
        public string AmazonID {
            get {
                return this.amazonIDField;
            }
            set {
                this.amazonIDField = value;
            }
        }
        
        public OrderShippingOrderItemsTrans[] OrderShippingOrderItemsColTrans {
            get {
                return this.orderShippingOrderItemsColTransField;
            }
            set {
                this.orderShippingOrderItemsColTransField = value;
            }
        }
        
        public OrderShippingOrderItemsTrans OrderShippingOrderItemsTrans {
            get {
                return this.orderShippingOrderItemsTransField;
            }
            set {
                this.orderShippingOrderItemsTransField = value;
            }
        }
    }
}
