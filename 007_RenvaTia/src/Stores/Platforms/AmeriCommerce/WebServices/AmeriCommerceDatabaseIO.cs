namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmeriCommerceDatabaseIOSoap", Namespace="http://www.americommerce.com")]
    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private DataTableLogEntryDTO logEntry;
        
        private AmeriCommerceHeaderInfo ameriCommerceHeaderInfoValueField;
        
        private System.Threading.SendOrPostCallback Store_FillCustomFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_ApplyCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_ParseCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_FullfillPreOrderEproductItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Subscription_PlaceOrderFromSubscriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_GetCustomMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_GetGatewaysOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_GetByVariantInventoryItemNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Visitor_GetCountByDateRangeAndStoreIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Visitor_GetNewCountByDateRangeAndStoreIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DoTimedEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackgroundProcess_AbortOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackgroundProcess_GetCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackgroundProcess_GetRunningProcessKeysOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackgroundProcess_IsRunningOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_StartSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_GetBySessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_AddToCart_ByItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_AddToCart_ByItemsVariantsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_AddToCart_ByItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_AddToCart_ByItemVariantsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_UpdateCartItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_RemoveCartItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_GetShippingOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_GetPaymentMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_SetShippingOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_ClearCartOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_PlaceOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_GetBySessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_GetBySessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_GetCurrentOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingLists_GetByCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback WhiteLabel_GetCurrentSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback WhiteLabel_UpdateCurrentSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleSignonKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerSingleSignonKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_GetByOrderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_GetByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_GetByCodeAndCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_GenerateBasedOnCustomerOrderTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback Email_SendTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Email_SendOrderTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback File_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_GetByManufacturerNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ChangeStatusAndProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_FillCustomFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ApplyCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ParseCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByDateRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByDateRangePreFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByDateRangeAndStoreIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByDateRangeAndStoreIDPreFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByEditDateRangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByEditDateRangePreFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByEditDateRangeAndStoreIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByEditDateRangeAndStoreIDPreFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByEditDateRangeForCurrentStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByEditDateRangeForCurrentStorePreFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByOrderStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByOrderStatusPreFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetCountByOrderStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetLastOrderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetRecentlyChangedOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByCustomerIDPreFilledOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_AddShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_AddShipmentAndChangeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_SetCCOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_GetCCOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_GetCVVOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SetShippingTrackingNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_GetByFromUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillCustomFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_ApplyCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_ParseCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillListedCollectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetByCustomBasicInfoOnlyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetByItemNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetPriceByCustomerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetByCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetTopByCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetCurrentURLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_ImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_DeleteProductsViaLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_DeleteProductsNotInListViaLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUpdateInventoryStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_UpdateBasicInventoryViaDataSetInternalBatchingOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_UpdateBasicInventoryViaDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_GetVariantImageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReviews_GetByItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_GetByProductStatusNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_GetByVariantNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_GetByVariantGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_GetSessionByUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_GetByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_GetByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_GetByDisplayNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_GetByIdentifierNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_GetByNameOrStateCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_ActivateThemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_GetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRoles_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRoles_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRoles_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRoles_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRoles_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRoles_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserRoles_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_FillProductPricingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback VariantInventory_FillProductVariantCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Warehouses_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Warehouses_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Warehouses_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Warehouses_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Warehouses_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Warehouses_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Warehouses_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeightUnit_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeightUnit_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeightUnit_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeightUnit_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeightUnit_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeightUnit_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback WeightUnit_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductReview_FillProductRatingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_FillMailingListRuleCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingList_FillMailingListMemberCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingListMember_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingListMember_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingListMember_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingListMember_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingListMember_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingListMember_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailingListMember_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_GetByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_GetByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cache_ResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_GetProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_GetByNameIncludingParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_RebuildCategoryTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_GetByNameOrCountryCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateProductFeedOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFeedPopulationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_GetByEmailAndStoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_GetCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_GetByCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_GetTopByCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillCustomFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_ApplyCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_ParseCustomFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_SetValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_SetValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_SetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_AddToDripSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_RemoveFromDripSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_GetByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_GetByCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_GetByCustomOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback State_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Store_FillStoreSettingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreCardType_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreCardType_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreCardType_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreCardType_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreCardType_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreCardType_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreCardType_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePaymentMethod_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePaymentMethod_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePaymentMethod_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePaymentMethod_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePaymentMethod_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePaymentMethod_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePaymentMethod_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreShippingOptions_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreShippingOptions_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreShippingOptions_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreShippingOptions_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreShippingOptions_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreShippingOptions_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreShippingOptions_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxRates_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxRates_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxRates_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxRates_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxRates_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxRates_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxRates_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_FillThemeStyleCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_FillThemeLayoutControlCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_FillThemePageCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_FillThemeAssetBundleCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_FillThemeSettingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Theme_FillThemeTemplateCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_FillUserGroupCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_FillUserSettingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback User_FillStoreCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroup_FillUserGroupPermissionCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupPermission_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupPermission_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupPermission_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupPermission_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupPermission_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupPermission_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupPermission_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariant_FillVariantPackageCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_FillProductVariantCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductVariantGroup_FillVariantPackageCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Regions_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Regions_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Regions_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Regions_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Regions_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Regions_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Regions_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatedProducts_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatedProducts_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatedProducts_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatedProducts_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatedProducts_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatedProducts_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelatedProducts_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Session_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingMethod_FillShippingRuleCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProvider_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingProviderService_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustments_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustments_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustments_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustments_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustments_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustments_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustments_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustmentType_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustmentType_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustmentType_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustmentType_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustmentType_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustmentType_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRateAdjustmentType_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRule_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRule_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRule_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRule_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRule_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRule_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShippingRule_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShippingOrderItems_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShippingOrderItems_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShippingOrderItems_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderStatus_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRedirect_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_FillPaymentMethodFieldCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentMethod_FillStorePaymentMethodCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PriceCalculation_FillPriceRuleCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillProductVariantCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillPersonalizeCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillProductCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillCategoryCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillInactiveInStoreCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillProductPricingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillAttributeCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillVariantInventoryCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillProductPictureCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillProductChildCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillShippingRateAdjustmentsCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Product_FillVariantPackageCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductList_FillProductListItemsCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductListItems_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductListItems_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductListItems_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductListItems_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductListItems_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductListItems_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductListItems_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPicture_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPricing_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPricing_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPricing_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPricing_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPricing_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPricing_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductPricing_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductStatus_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_FillGiftCertificateCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateTransactionHistory_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateType_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateType_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateType_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateType_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateType_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateType_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateType_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Manufacturer_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_FillOrderItemCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_FillOrderPaymentCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_FillOrderExtendedShippingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_FillOrderShippingCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Order_FillGiftCertificateTransactionHistoryCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderExtendedShipping_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderExtendedShipping_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderExtendedShipping_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderExtendedShipping_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderExtendedShipping_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderExtendedShipping_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderExtendedShipping_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAddress_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAddress_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAddress_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAddress_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAddress_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAddress_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderAddress_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderItem_FillOrderShippingOrderItemsCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderPayment_FillOrderPaymentFieldCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShipping_FillOrderItemCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShippingOrderItems_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShippingOrderItems_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShippingOrderItems_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback OrderShippingOrderItems_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerType_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_FillCustomFieldValueCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_FillCustomFieldListItemCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomField_FillStoreCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldValue_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldListItem_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldListItem_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldListItem_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldListItem_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldListItem_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldListItem_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomFieldListItem_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountMethods_FillDiscountRulesCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountRules_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountRules_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountRules_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountRules_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountRules_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountRules_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscountRules_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_FillDripSeriesWhoToContactCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeries_FillDripSeriesWhatShouldHappenCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhatShouldHappen_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhatShouldHappen_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhatShouldHappen_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhatShouldHappen_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhatShouldHappen_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhatShouldHappen_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhatShouldHappen_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhoToContact_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhoToContact_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhoToContact_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhoToContact_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhoToContact_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhoToContact_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DripSeriesWhoToContact_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailLog_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailLog_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailLog_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailLog_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailLog_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailLog_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailLog_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificate_FillGiftCertificateTransactionHistoryCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertificateBatch_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_FillAttributeCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_FillCartVariantCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cart_FillCartChildCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditCard_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditCard_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditCard_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditCard_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditCard_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditCard_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreditCard_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartInfo_FillCartCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartVariant_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartVariant_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartVariant_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartVariant_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartVariant_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartVariant_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CartVariant_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_FillCategoryCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Category_FillProductCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Country_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillCustomerPaymentMethodCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillAddressCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillEmailLogCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillDripSeriesWhoToContactCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillGiftCertificateCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillCustomerChildCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_FillCustomerParentCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAssociation_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAssociation_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAssociation_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAssociation_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAssociation_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAssociation_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerAssociation_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentField_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentField_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentField_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentField_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentField_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentField_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentField_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerPaymentMethod_FillCustomerPaymentFieldCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestHelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestPricingCollectionAsTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestPricingCollectionAsTransportReturnedOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestPricingCollectionAsTransportNoReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestDataSetAsTransportReturnedOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestDataSetAsTransportOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveInStore_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveInStore_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveInStore_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveInStore_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveInStore_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveInStore_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveInStore_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdCode_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Address_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Affiliate_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateSettings_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateSettings_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateSettings_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateSettings_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateSettings_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateSettings_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateSettings_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateStatus_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateStatus_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateStatus_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateStatus_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateStatus_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateStatus_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AffiliateStatus_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticAction_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticAction_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticAction_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticAction_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticAction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticAction_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticAction_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticCondition_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticCondition_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticCondition_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticCondition_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticCondition_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticCondition_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticCondition_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_FillAnalyticActionCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalyticRule_FillAnalyticConditionCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_SaveAndGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback Attribute_ValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_CloneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_ExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_GetByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttributeGroup_SaveAndGetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event Store_FillCustomFieldsCompletedEventHandler Store_FillCustomFieldsCompleted;
        
        public event Store_ApplyCustomFieldValuesCompletedEventHandler Store_ApplyCustomFieldValuesCompleted;
        
        public event Store_ParseCustomFieldValuesCompletedEventHandler Store_ParseCustomFieldValuesCompleted;
        
        public event Order_FullfillPreOrderEproductItemsCompletedEventHandler Order_FullfillPreOrderEproductItemsCompleted;
        
        public event Subscription_PlaceOrderFromSubscriptionsCompletedEventHandler Subscription_PlaceOrderFromSubscriptionsCompleted;
        
        public event PaymentMethod_GetAllCompletedEventHandler PaymentMethod_GetAllCompleted;
        
        public event PaymentMethod_GetCustomMethodsCompletedEventHandler PaymentMethod_GetCustomMethodsCompleted;
        
        public event PaymentMethod_GetGatewaysCompletedEventHandler PaymentMethod_GetGatewaysCompleted;
        
        public event Theme_GetByNameCompletedEventHandler Theme_GetByNameCompleted;
        
        public event Theme_GetAllCompletedEventHandler Theme_GetAllCompleted;
        
        public event VariantInventory_GetByVariantInventoryItemNumberCompletedEventHandler VariantInventory_GetByVariantInventoryItemNumberCompleted;
        
        public event Visitor_GetCountByDateRangeAndStoreIDCompletedEventHandler Visitor_GetCountByDateRangeAndStoreIDCompleted;
        
        public event Visitor_GetNewCountByDateRangeAndStoreIDCompletedEventHandler Visitor_GetNewCountByDateRangeAndStoreIDCompleted;
        
        public event DoTimedEventsCompletedEventHandler DoTimedEventsCompleted;
        
        public event BackgroundProcess_AbortCompletedEventHandler BackgroundProcess_AbortCompleted;
        
        public event BackgroundProcess_GetCountCompletedEventHandler BackgroundProcess_GetCountCompleted;
        
        public event BackgroundProcess_GetRunningProcessKeysCompletedEventHandler BackgroundProcess_GetRunningProcessKeysCompleted;
        
        public event BackgroundProcess_IsRunningCompletedEventHandler BackgroundProcess_IsRunningCompleted;
        
        public event Session_StartSessionCompletedEventHandler Session_StartSessionCompleted;
        
        public event Cart_GetBySessionIDCompletedEventHandler Cart_GetBySessionIDCompleted;
        
        public event Cart_AddToCart_ByItemsCompletedEventHandler Cart_AddToCart_ByItemsCompleted;
        
        public event Cart_AddToCart_ByItemsVariantsCompletedEventHandler Cart_AddToCart_ByItemsVariantsCompleted;
        
        public event Cart_AddToCart_ByItemCompletedEventHandler Cart_AddToCart_ByItemCompleted;
        
        public event Cart_AddToCart_ByItemVariantsCompletedEventHandler Cart_AddToCart_ByItemVariantsCompleted;
        
        public event Cart_UpdateCartItemCompletedEventHandler Cart_UpdateCartItemCompleted;
        
        public event Cart_RemoveCartItemCompletedEventHandler Cart_RemoveCartItemCompleted;
        
        public event Cart_GetShippingCompletedEventHandler Cart_GetShippingCompleted;
        
        public event Cart_GetPaymentMethodsCompletedEventHandler Cart_GetPaymentMethodsCompleted;
        
        public event Cart_SetShippingCompletedEventHandler Cart_SetShippingCompleted;
        
        public event Cart_ClearCartCompletedEventHandler Cart_ClearCartCompleted;
        
        public event Cart_PlaceOrderCompletedEventHandler Cart_PlaceOrderCompleted;
        
        public event Store_GetBySessionIDCompletedEventHandler Store_GetBySessionIDCompleted;
        
        public event Customer_GetBySessionIDCompletedEventHandler Customer_GetBySessionIDCompleted;
        
        public event Store_GetCurrentCompletedEventHandler Store_GetCurrentCompleted;
        
        public event MailingLists_GetByCustomerIDCompletedEventHandler MailingLists_GetByCustomerIDCompleted;
        
        public event WhiteLabel_GetCurrentSettingsCompletedEventHandler WhiteLabel_GetCurrentSettingsCompleted;
        
        public event WhiteLabel_UpdateCurrentSettingsCompletedEventHandler WhiteLabel_UpdateCurrentSettingsCompleted;
        
        public event AuthenticateCompletedEventHandler AuthenticateCompleted;
        
        public event GetSingleSignonKeyCompletedEventHandler GetSingleSignonKeyCompleted;
        
        public event GetCustomerSingleSignonKeyCompletedEventHandler GetCustomerSingleSignonKeyCompleted;
        
        public event GiftCertificateTransactionHistory_GetByOrderIDCompletedEventHandler GiftCertificateTransactionHistory_GetByOrderIDCompleted;
        
        public event GiftCertificate_GetByCodeCompletedEventHandler GiftCertificate_GetByCodeCompleted;
        
        public event GiftCertificate_GetByCodeAndCustomerIDCompletedEventHandler GiftCertificate_GetByCodeAndCustomerIDCompleted;
        
        public event GiftCertificate_GenerateBasedOnCustomerOrderTotalCompletedEventHandler GiftCertificate_GenerateBasedOnCustomerOrderTotalCompleted;
        
        public event Email_SendTemplateCompletedEventHandler Email_SendTemplateCompleted;
        
        public event Email_SendOrderTemplateCompletedEventHandler Email_SendOrderTemplateCompleted;
        
        public event File_SaveCompletedEventHandler File_SaveCompleted;
        
        public event Manufacturer_GetAllCompletedEventHandler Manufacturer_GetAllCompleted;
        
        public event Manufacturer_GetByManufacturerNameCompletedEventHandler Manufacturer_GetByManufacturerNameCompleted;
        
        public event Order_ChangeStatusAndProcessCompletedEventHandler Order_ChangeStatusAndProcessCompleted;
        
        public event Order_FillCustomFieldsCompletedEventHandler Order_FillCustomFieldsCompleted;
        
        public event Order_ApplyCustomFieldValuesCompletedEventHandler Order_ApplyCustomFieldValuesCompleted;
        
        public event Order_ImportCompletedEventHandler Order_ImportCompleted;
        
        public event Order_ParseCustomFieldValuesCompletedEventHandler Order_ParseCustomFieldValuesCompleted;
        
        public event Order_GetByDateRangeCompletedEventHandler Order_GetByDateRangeCompleted;
        
        public event Order_GetByDateRangePreFilledCompletedEventHandler Order_GetByDateRangePreFilledCompleted;
        
        public event Order_GetByDateRangeAndStoreIDCompletedEventHandler Order_GetByDateRangeAndStoreIDCompleted;
        
        public event Order_GetByDateRangeAndStoreIDPreFilledCompletedEventHandler Order_GetByDateRangeAndStoreIDPreFilledCompleted;
        
        public event Order_GetByEditDateRangeCompletedEventHandler Order_GetByEditDateRangeCompleted;
        
        public event Order_GetByEditDateRangePreFilledCompletedEventHandler Order_GetByEditDateRangePreFilledCompleted;
        
        public event Order_GetByEditDateRangeAndStoreIDCompletedEventHandler Order_GetByEditDateRangeAndStoreIDCompleted;
        
        public event Order_GetByEditDateRangeAndStoreIDPreFilledCompletedEventHandler Order_GetByEditDateRangeAndStoreIDPreFilledCompleted;
        
        public event Order_GetByEditDateRangeForCurrentStoreCompletedEventHandler Order_GetByEditDateRangeForCurrentStoreCompleted;
        
        public event Order_GetByEditDateRangeForCurrentStorePreFilledCompletedEventHandler Order_GetByEditDateRangeForCurrentStorePreFilledCompleted;
        
        public event Order_GetByOrderStatusCompletedEventHandler Order_GetByOrderStatusCompleted;
        
        public event Order_GetByOrderStatusPreFilledCompletedEventHandler Order_GetByOrderStatusPreFilledCompleted;
        
        public event Order_GetCountByOrderStatusCompletedEventHandler Order_GetCountByOrderStatusCompleted;
        
        public event Order_GetByCustomerIDCompletedEventHandler Order_GetByCustomerIDCompleted;
        
        public event Order_GetLastOrderIDCompletedEventHandler Order_GetLastOrderIDCompleted;
        
        public event Order_GetRecentlyChangedOrdersCompletedEventHandler Order_GetRecentlyChangedOrdersCompleted;
        
        public event Order_GetByCustomerIDPreFilledCompletedEventHandler Order_GetByCustomerIDPreFilledCompleted;
        
        public event Order_AddShipmentCompletedEventHandler Order_AddShipmentCompleted;
        
        public event Order_AddShipmentAndChangeStatusCompletedEventHandler Order_AddShipmentAndChangeStatusCompleted;
        
        public event OrderPayment_SetCCCompletedEventHandler OrderPayment_SetCCCompleted;
        
        public event OrderPayment_GetCCCompletedEventHandler OrderPayment_GetCCCompleted;
        
        public event OrderPayment_GetCVVCompletedEventHandler OrderPayment_GetCVVCompleted;
        
        public event Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompletedEventHandler Order_SetShippingTrackingNumberAndSettleAuthsIfCompleteCompleted;
        
        public event Order_SetShippingTrackingNumberCompletedEventHandler Order_SetShippingTrackingNumberCompleted;
        
        public event OrderStatus_GetByNameCompletedEventHandler OrderStatus_GetByNameCompleted;
        
        public event OrderStatus_GetAllCompletedEventHandler OrderStatus_GetAllCompleted;
        
        public event PageRedirect_GetByFromUrlCompletedEventHandler PageRedirect_GetByFromUrlCompleted;
        
        public event Product_FillCustomFieldsCompletedEventHandler Product_FillCustomFieldsCompleted;
        
        public event Product_ApplyCustomFieldValuesCompletedEventHandler Product_ApplyCustomFieldValuesCompleted;
        
        public event Product_ParseCustomFieldValuesCompletedEventHandler Product_ParseCustomFieldValuesCompleted;
        
        public event Product_FillListedCollectionsCompletedEventHandler Product_FillListedCollectionsCompleted;
        
        public event Product_GetByCustomBasicInfoOnlyCompletedEventHandler Product_GetByCustomBasicInfoOnlyCompleted;
        
        public event Product_GetByItemNumberCompletedEventHandler Product_GetByItemNumberCompleted;
        
        public event Product_GetCountCompletedEventHandler Product_GetCountCompleted;
        
        public event Product_GetPriceCompletedEventHandler Product_GetPriceCompleted;
        
        public event Product_GetPriceByCustomerTypeCompletedEventHandler Product_GetPriceByCustomerTypeCompleted;
        
        public event Product_GetByCustomCompletedEventHandler Product_GetByCustomCompleted;
        
        public event Product_GetTopByCustomCompletedEventHandler Product_GetTopByCustomCompleted;
        
        public event Product_GetCurrentURLCompletedEventHandler Product_GetCurrentURLCompleted;
        
        public event Product_ImportCompletedEventHandler Product_ImportCompleted;
        
        public event Product_DeleteProductsViaLookupCompletedEventHandler Product_DeleteProductsViaLookupCompleted;
        
        public event Product_DeleteProductsNotInListViaLookupCompletedEventHandler Product_DeleteProductsNotInListViaLookupCompleted;
        
        public event Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingBackgroundCompleted;
        
        public event CheckUpdateInventoryStatusCompletedEventHandler CheckUpdateInventoryStatusCompleted;
        
        public event Product_UpdateBasicInventoryViaDataSetInternalBatchingCompletedEventHandler Product_UpdateBasicInventoryViaDataSetInternalBatchingCompleted;
        
        public event Product_UpdateBasicInventoryViaDataSetCompletedEventHandler Product_UpdateBasicInventoryViaDataSetCompleted;
        
        public event ProductList_GetAllCompletedEventHandler ProductList_GetAllCompleted;
        
        public event ProductList_GetByNameCompletedEventHandler ProductList_GetByNameCompleted;
        
        public event ProductPicture_GetVariantImageListCompletedEventHandler ProductPicture_GetVariantImageListCompleted;
        
        public event ProductReviews_GetByItemIDCompletedEventHandler ProductReviews_GetByItemIDCompleted;
        
        public event ProductStatus_GetByProductStatusNameCompletedEventHandler ProductStatus_GetByProductStatusNameCompleted;
        
        public event ProductStatus_GetAllCompletedEventHandler ProductStatus_GetAllCompleted;
        
        public event ProductVariant_GetByVariantNameCompletedEventHandler ProductVariant_GetByVariantNameCompleted;
        
        public event ProductVariantGroup_GetByVariantGroupNameCompletedEventHandler ProductVariantGroup_GetByVariantGroupNameCompleted;
        
        public event Session_GetSessionByUIDCompletedEventHandler Session_GetSessionByUIDCompleted;
        
        public event ShippingProvider_GetByCodeCompletedEventHandler ShippingProvider_GetByCodeCompleted;
        
        public event ShippingProvider_GetByNameCompletedEventHandler ShippingProvider_GetByNameCompleted;
        
        public event ShippingProviderService_GetByCodeCompletedEventHandler ShippingProviderService_GetByCodeCompleted;
        
        public event ShippingProviderService_GetByDisplayNameCompletedEventHandler ShippingProviderService_GetByDisplayNameCompleted;
        
        public event ShippingProviderService_GetByIdentifierNameCompletedEventHandler ShippingProviderService_GetByIdentifierNameCompleted;
        
        public event State_GetByNameOrStateCodeCompletedEventHandler State_GetByNameOrStateCodeCompleted;
        
        public event Store_ActivateThemeCompletedEventHandler Store_ActivateThemeCompleted;
        
        public event Store_GetAllCompletedEventHandler Store_GetAllCompleted;
        
        public event Store_GetByNameCompletedEventHandler Store_GetByNameCompleted;
        
        public event UserRoles_CloneCompletedEventHandler UserRoles_CloneCompleted;
        
        public event UserRoles_DeleteCompletedEventHandler UserRoles_DeleteCompleted;
        
        public event UserRoles_ExistsCompletedEventHandler UserRoles_ExistsCompleted;
        
        public event UserRoles_GetByKeyCompletedEventHandler UserRoles_GetByKeyCompleted;
        
        public event UserRoles_SaveCompletedEventHandler UserRoles_SaveCompleted;
        
        public event UserRoles_SaveAndGetCompletedEventHandler UserRoles_SaveAndGetCompleted;
        
        public event UserRoles_ValidateCompletedEventHandler UserRoles_ValidateCompleted;
        
        public event VariantInventory_CloneCompletedEventHandler VariantInventory_CloneCompleted;
        
        public event VariantInventory_DeleteCompletedEventHandler VariantInventory_DeleteCompleted;
        
        public event VariantInventory_ExistsCompletedEventHandler VariantInventory_ExistsCompleted;
        
        public event VariantInventory_GetByKeyCompletedEventHandler VariantInventory_GetByKeyCompleted;
        
        public event VariantInventory_SaveCompletedEventHandler VariantInventory_SaveCompleted;
        
        public event VariantInventory_SaveAndGetCompletedEventHandler VariantInventory_SaveAndGetCompleted;
        
        public event VariantInventory_ValidateCompletedEventHandler VariantInventory_ValidateCompleted;
        
        public event VariantInventory_FillProductPricingCollectionCompletedEventHandler VariantInventory_FillProductPricingCollectionCompleted;
        
        public event VariantInventory_FillProductVariantCollectionCompletedEventHandler VariantInventory_FillProductVariantCollectionCompleted;
        
        public event Warehouses_CloneCompletedEventHandler Warehouses_CloneCompleted;
        
        public event Warehouses_DeleteCompletedEventHandler Warehouses_DeleteCompleted;
        
        public event Warehouses_ExistsCompletedEventHandler Warehouses_ExistsCompleted;
        
        public event Warehouses_GetByKeyCompletedEventHandler Warehouses_GetByKeyCompleted;
        
        public event Warehouses_SaveCompletedEventHandler Warehouses_SaveCompleted;
        
        public event Warehouses_SaveAndGetCompletedEventHandler Warehouses_SaveAndGetCompleted;
        
        public event Warehouses_ValidateCompletedEventHandler Warehouses_ValidateCompleted;
        
        public event WeightUnit_CloneCompletedEventHandler WeightUnit_CloneCompleted;
        
        public event WeightUnit_DeleteCompletedEventHandler WeightUnit_DeleteCompleted;
        
        public event WeightUnit_ExistsCompletedEventHandler WeightUnit_ExistsCompleted;
        
        public event WeightUnit_GetByKeyCompletedEventHandler WeightUnit_GetByKeyCompleted;
        
        public event WeightUnit_SaveCompletedEventHandler WeightUnit_SaveCompleted;
        
        public event WeightUnit_SaveAndGetCompletedEventHandler WeightUnit_SaveAndGetCompleted;
        
        public event WeightUnit_ValidateCompletedEventHandler WeightUnit_ValidateCompleted;
        
        public event ProductReview_CloneCompletedEventHandler ProductReview_CloneCompleted;
        
        public event ProductReview_DeleteCompletedEventHandler ProductReview_DeleteCompleted;
        
        public event ProductReview_ExistsCompletedEventHandler ProductReview_ExistsCompleted;
        
        public event ProductReview_GetByKeyCompletedEventHandler ProductReview_GetByKeyCompleted;
        
        public event ProductReview_SaveCompletedEventHandler ProductReview_SaveCompleted;
        
        public event ProductReview_SaveAndGetCompletedEventHandler ProductReview_SaveAndGetCompleted;
        
        public event ProductReview_ValidateCompletedEventHandler ProductReview_ValidateCompleted;
        
        public event ProductReview_FillProductRatingCollectionCompletedEventHandler ProductReview_FillProductRatingCollectionCompleted;
        
        public event MailingList_CloneCompletedEventHandler MailingList_CloneCompleted;
        
        public event MailingList_DeleteCompletedEventHandler MailingList_DeleteCompleted;
        
        public event MailingList_ExistsCompletedEventHandler MailingList_ExistsCompleted;
        
        public event MailingList_GetByKeyCompletedEventHandler MailingList_GetByKeyCompleted;
        
        public event MailingList_SaveCompletedEventHandler MailingList_SaveCompleted;
        
        public event MailingList_SaveAndGetCompletedEventHandler MailingList_SaveAndGetCompleted;
        
        public event MailingList_ValidateCompletedEventHandler MailingList_ValidateCompleted;
        
        public event MailingList_FillMailingListRuleCollectionCompletedEventHandler MailingList_FillMailingListRuleCollectionCompleted;
        
        public event MailingList_FillMailingListMemberCollectionCompletedEventHandler MailingList_FillMailingListMemberCollectionCompleted;
        
        public event MailingListMember_CloneCompletedEventHandler MailingListMember_CloneCompleted;
        
        public event MailingListMember_DeleteCompletedEventHandler MailingListMember_DeleteCompleted;
        
        public event MailingListMember_ExistsCompletedEventHandler MailingListMember_ExistsCompleted;
        
        public event MailingListMember_GetByKeyCompletedEventHandler MailingListMember_GetByKeyCompleted;
        
        public event MailingListMember_SaveCompletedEventHandler MailingListMember_SaveCompleted;
        
        public event MailingListMember_SaveAndGetCompletedEventHandler MailingListMember_SaveAndGetCompleted;
        
        public event MailingListMember_ValidateCompletedEventHandler MailingListMember_ValidateCompleted;
        
        public event AdCode_GetByCodeCompletedEventHandler AdCode_GetByCodeCompleted;
        
        public event Affiliate_GetByCodeCompletedEventHandler Affiliate_GetByCodeCompleted;
        
        public event Attribute_GetByNameCompletedEventHandler Attribute_GetByNameCompleted;
        
        public event AttributeGroup_GetByNameCompletedEventHandler AttributeGroup_GetByNameCompleted;
        
        public event Cache_ResetCompletedEventHandler Cache_ResetCompleted;
        
        public event Category_GetProductsCompletedEventHandler Category_GetProductsCompleted;
        
        public event Category_GetByNameCompletedEventHandler Category_GetByNameCompleted;
        
        public event Category_GetByNameIncludingParentCompletedEventHandler Category_GetByNameIncludingParentCompleted;
        
        public event Category_RebuildCategoryTreeCompletedEventHandler Category_RebuildCategoryTreeCompleted;
        
        public event Country_GetByNameOrCountryCodeCompletedEventHandler Country_GetByNameOrCountryCodeCompleted;
        
        public event CreateProductFeedCompletedEventHandler CreateProductFeedCompleted;
        
        public event CheckFeedPopulationStatusCompletedEventHandler CheckFeedPopulationStatusCompleted;
        
        public event Customer_GetByEmailAndStoreCompletedEventHandler Customer_GetByEmailAndStoreCompleted;
        
        public event Customer_GetCountCompletedEventHandler Customer_GetCountCompleted;
        
        public event Customer_GetByCustomCompletedEventHandler Customer_GetByCustomCompleted;
        
        public event Customer_GetTopByCustomCompletedEventHandler Customer_GetTopByCustomCompleted;
        
        public event Customer_FillCustomFieldsCompletedEventHandler Customer_FillCustomFieldsCompleted;
        
        public event Customer_ApplyCustomFieldValuesCompletedEventHandler Customer_ApplyCustomFieldValuesCompleted;
        
        public event Customer_ParseCustomFieldValuesCompletedEventHandler Customer_ParseCustomFieldValuesCompleted;
        
        public event CustomField_SetValueCompletedEventHandler CustomField_SetValueCompleted;
        
        public event CustomField_SetValuesCompletedEventHandler CustomField_SetValuesCompleted;
        
        public event Customer_SetPasswordCompletedEventHandler Customer_SetPasswordCompleted;
        
        public event Customer_AddToDripSeriesCompletedEventHandler Customer_AddToDripSeriesCompleted;
        
        public event Customer_RemoveFromDripSeriesCompletedEventHandler Customer_RemoveFromDripSeriesCompleted;
        
        public event CustomerType_GetByNameCompletedEventHandler CustomerType_GetByNameCompleted;
        
        public event CustomField_GetByCustomCompletedEventHandler CustomField_GetByCustomCompleted;
        
        public event CustomFieldValue_GetByCustomCompletedEventHandler CustomFieldValue_GetByCustomCompleted;
        
        public event State_CloneCompletedEventHandler State_CloneCompleted;
        
        public event State_DeleteCompletedEventHandler State_DeleteCompleted;
        
        public event State_ExistsCompletedEventHandler State_ExistsCompleted;
        
        public event State_GetByKeyCompletedEventHandler State_GetByKeyCompleted;
        
        public event State_SaveCompletedEventHandler State_SaveCompleted;
        
        public event State_SaveAndGetCompletedEventHandler State_SaveAndGetCompleted;
        
        public event State_ValidateCompletedEventHandler State_ValidateCompleted;
        
        public event Store_CloneCompletedEventHandler Store_CloneCompleted;
        
        public event Store_DeleteCompletedEventHandler Store_DeleteCompleted;
        
        public event Store_ExistsCompletedEventHandler Store_ExistsCompleted;
        
        public event Store_GetByKeyCompletedEventHandler Store_GetByKeyCompleted;
        
        public event Store_SaveCompletedEventHandler Store_SaveCompleted;
        
        public event Store_SaveAndGetCompletedEventHandler Store_SaveAndGetCompleted;
        
        public event Store_ValidateCompletedEventHandler Store_ValidateCompleted;
        
        public event Store_FillStoreSettingCollectionCompletedEventHandler Store_FillStoreSettingCollectionCompleted;
        
        public event StoreCardType_CloneCompletedEventHandler StoreCardType_CloneCompleted;
        
        public event StoreCardType_DeleteCompletedEventHandler StoreCardType_DeleteCompleted;
        
        public event StoreCardType_ExistsCompletedEventHandler StoreCardType_ExistsCompleted;
        
        public event StoreCardType_GetByKeyCompletedEventHandler StoreCardType_GetByKeyCompleted;
        
        public event StoreCardType_SaveCompletedEventHandler StoreCardType_SaveCompleted;
        
        public event StoreCardType_SaveAndGetCompletedEventHandler StoreCardType_SaveAndGetCompleted;
        
        public event StoreCardType_ValidateCompletedEventHandler StoreCardType_ValidateCompleted;
        
        public event StorePaymentMethod_CloneCompletedEventHandler StorePaymentMethod_CloneCompleted;
        
        public event StorePaymentMethod_DeleteCompletedEventHandler StorePaymentMethod_DeleteCompleted;
        
        public event StorePaymentMethod_ExistsCompletedEventHandler StorePaymentMethod_ExistsCompleted;
        
        public event StorePaymentMethod_GetByKeyCompletedEventHandler StorePaymentMethod_GetByKeyCompleted;
        
        public event StorePaymentMethod_SaveCompletedEventHandler StorePaymentMethod_SaveCompleted;
        
        public event StorePaymentMethod_SaveAndGetCompletedEventHandler StorePaymentMethod_SaveAndGetCompleted;
        
        public event StorePaymentMethod_ValidateCompletedEventHandler StorePaymentMethod_ValidateCompleted;
        
        public event StoreShippingOptions_CloneCompletedEventHandler StoreShippingOptions_CloneCompleted;
        
        public event StoreShippingOptions_DeleteCompletedEventHandler StoreShippingOptions_DeleteCompleted;
        
        public event StoreShippingOptions_ExistsCompletedEventHandler StoreShippingOptions_ExistsCompleted;
        
        public event StoreShippingOptions_GetByKeyCompletedEventHandler StoreShippingOptions_GetByKeyCompleted;
        
        public event StoreShippingOptions_SaveCompletedEventHandler StoreShippingOptions_SaveCompleted;
        
        public event StoreShippingOptions_SaveAndGetCompletedEventHandler StoreShippingOptions_SaveAndGetCompleted;
        
        public event StoreShippingOptions_ValidateCompletedEventHandler StoreShippingOptions_ValidateCompleted;
        
        public event TaxRates_CloneCompletedEventHandler TaxRates_CloneCompleted;
        
        public event TaxRates_DeleteCompletedEventHandler TaxRates_DeleteCompleted;
        
        public event TaxRates_ExistsCompletedEventHandler TaxRates_ExistsCompleted;
        
        public event TaxRates_GetByKeyCompletedEventHandler TaxRates_GetByKeyCompleted;
        
        public event TaxRates_SaveCompletedEventHandler TaxRates_SaveCompleted;
        
        public event TaxRates_SaveAndGetCompletedEventHandler TaxRates_SaveAndGetCompleted;
        
        public event TaxRates_ValidateCompletedEventHandler TaxRates_ValidateCompleted;
        
        public event Theme_CloneCompletedEventHandler Theme_CloneCompleted;
        
        public event Theme_DeleteCompletedEventHandler Theme_DeleteCompleted;
        
        public event Theme_ExistsCompletedEventHandler Theme_ExistsCompleted;
        
        public event Theme_GetByKeyCompletedEventHandler Theme_GetByKeyCompleted;
        
        public event Theme_SaveCompletedEventHandler Theme_SaveCompleted;
        
        public event Theme_SaveAndGetCompletedEventHandler Theme_SaveAndGetCompleted;
        
        public event Theme_ValidateCompletedEventHandler Theme_ValidateCompleted;
        
        public event Theme_FillThemeStyleCollectionCompletedEventHandler Theme_FillThemeStyleCollectionCompleted;
        
        public event Theme_FillThemeLayoutControlCollectionCompletedEventHandler Theme_FillThemeLayoutControlCollectionCompleted;
        
        public event Theme_FillThemePageCollectionCompletedEventHandler Theme_FillThemePageCollectionCompleted;
        
        public event Theme_FillThemeAssetBundleCollectionCompletedEventHandler Theme_FillThemeAssetBundleCollectionCompleted;
        
        public event Theme_FillThemeSettingCollectionCompletedEventHandler Theme_FillThemeSettingCollectionCompleted;
        
        public event Theme_FillThemeTemplateCollectionCompletedEventHandler Theme_FillThemeTemplateCollectionCompleted;
        
        public event User_CloneCompletedEventHandler User_CloneCompleted;
        
        public event User_DeleteCompletedEventHandler User_DeleteCompleted;
        
        public event User_ExistsCompletedEventHandler User_ExistsCompleted;
        
        public event User_GetByKeyCompletedEventHandler User_GetByKeyCompleted;
        
        public event User_SaveCompletedEventHandler User_SaveCompleted;
        
        public event User_SaveAndGetCompletedEventHandler User_SaveAndGetCompleted;
        
        public event User_ValidateCompletedEventHandler User_ValidateCompleted;
        
        public event User_FillUserGroupCollectionCompletedEventHandler User_FillUserGroupCollectionCompleted;
        
        public event User_FillUserSettingCollectionCompletedEventHandler User_FillUserSettingCollectionCompleted;
        
        public event User_FillStoreCollectionCompletedEventHandler User_FillStoreCollectionCompleted;
        
        public event UserGroup_CloneCompletedEventHandler UserGroup_CloneCompleted;
        
        public event UserGroup_DeleteCompletedEventHandler UserGroup_DeleteCompleted;
        
        public event UserGroup_ExistsCompletedEventHandler UserGroup_ExistsCompleted;
        
        public event UserGroup_GetByKeyCompletedEventHandler UserGroup_GetByKeyCompleted;
        
        public event UserGroup_SaveCompletedEventHandler UserGroup_SaveCompleted;
        
        public event UserGroup_SaveAndGetCompletedEventHandler UserGroup_SaveAndGetCompleted;
        
        public event UserGroup_ValidateCompletedEventHandler UserGroup_ValidateCompleted;
        
        public event UserGroup_FillUserGroupPermissionCollectionCompletedEventHandler UserGroup_FillUserGroupPermissionCollectionCompleted;
        
        public event UserGroupPermission_CloneCompletedEventHandler UserGroupPermission_CloneCompleted;
        
        public event UserGroupPermission_DeleteCompletedEventHandler UserGroupPermission_DeleteCompleted;
        
        public event UserGroupPermission_ExistsCompletedEventHandler UserGroupPermission_ExistsCompleted;
        
        public event UserGroupPermission_GetByKeyCompletedEventHandler UserGroupPermission_GetByKeyCompleted;
        
        public event UserGroupPermission_SaveCompletedEventHandler UserGroupPermission_SaveCompleted;
        
        public event UserGroupPermission_SaveAndGetCompletedEventHandler UserGroupPermission_SaveAndGetCompleted;
        
        public event UserGroupPermission_ValidateCompletedEventHandler UserGroupPermission_ValidateCompleted;
        
        public event ProductStatus_GetByKeyCompletedEventHandler ProductStatus_GetByKeyCompleted;
        
        public event ProductStatus_SaveCompletedEventHandler ProductStatus_SaveCompleted;
        
        public event ProductStatus_SaveAndGetCompletedEventHandler ProductStatus_SaveAndGetCompleted;
        
        public event ProductStatus_ValidateCompletedEventHandler ProductStatus_ValidateCompleted;
        
        public event ProductVariant_CloneCompletedEventHandler ProductVariant_CloneCompleted;
        
        public event ProductVariant_DeleteCompletedEventHandler ProductVariant_DeleteCompleted;
        
        public event ProductVariant_ExistsCompletedEventHandler ProductVariant_ExistsCompleted;
        
        public event ProductVariant_GetByKeyCompletedEventHandler ProductVariant_GetByKeyCompleted;
        
        public event ProductVariant_SaveCompletedEventHandler ProductVariant_SaveCompleted;
        
        public event ProductVariant_SaveAndGetCompletedEventHandler ProductVariant_SaveAndGetCompleted;
        
        public event ProductVariant_ValidateCompletedEventHandler ProductVariant_ValidateCompleted;
        
        public event ProductVariant_FillVariantPackageCollectionCompletedEventHandler ProductVariant_FillVariantPackageCollectionCompleted;
        
        public event ProductVariantGroup_CloneCompletedEventHandler ProductVariantGroup_CloneCompleted;
        
        public event ProductVariantGroup_DeleteCompletedEventHandler ProductVariantGroup_DeleteCompleted;
        
        public event ProductVariantGroup_ExistsCompletedEventHandler ProductVariantGroup_ExistsCompleted;
        
        public event ProductVariantGroup_GetByKeyCompletedEventHandler ProductVariantGroup_GetByKeyCompleted;
        
        public event ProductVariantGroup_SaveCompletedEventHandler ProductVariantGroup_SaveCompleted;
        
        public event ProductVariantGroup_SaveAndGetCompletedEventHandler ProductVariantGroup_SaveAndGetCompleted;
        
        public event ProductVariantGroup_ValidateCompletedEventHandler ProductVariantGroup_ValidateCompleted;
        
        public event ProductVariantGroup_FillProductVariantCollectionCompletedEventHandler ProductVariantGroup_FillProductVariantCollectionCompleted;
        
        public event ProductVariantGroup_FillVariantPackageCollectionCompletedEventHandler ProductVariantGroup_FillVariantPackageCollectionCompleted;
        
        public event Regions_CloneCompletedEventHandler Regions_CloneCompleted;
        
        public event Regions_DeleteCompletedEventHandler Regions_DeleteCompleted;
        
        public event Regions_ExistsCompletedEventHandler Regions_ExistsCompleted;
        
        public event Regions_GetByKeyCompletedEventHandler Regions_GetByKeyCompleted;
        
        public event Regions_SaveCompletedEventHandler Regions_SaveCompleted;
        
        public event Regions_SaveAndGetCompletedEventHandler Regions_SaveAndGetCompleted;
        
        public event Regions_ValidateCompletedEventHandler Regions_ValidateCompleted;
        
        public event RelatedProducts_CloneCompletedEventHandler RelatedProducts_CloneCompleted;
        
        public event RelatedProducts_DeleteCompletedEventHandler RelatedProducts_DeleteCompleted;
        
        public event RelatedProducts_ExistsCompletedEventHandler RelatedProducts_ExistsCompleted;
        
        public event RelatedProducts_GetByKeyCompletedEventHandler RelatedProducts_GetByKeyCompleted;
        
        public event RelatedProducts_SaveCompletedEventHandler RelatedProducts_SaveCompleted;
        
        public event RelatedProducts_SaveAndGetCompletedEventHandler RelatedProducts_SaveAndGetCompleted;
        
        public event RelatedProducts_ValidateCompletedEventHandler RelatedProducts_ValidateCompleted;
        
        public event Session_CloneCompletedEventHandler Session_CloneCompleted;
        
        public event Session_DeleteCompletedEventHandler Session_DeleteCompleted;
        
        public event Session_ExistsCompletedEventHandler Session_ExistsCompleted;
        
        public event Session_GetByKeyCompletedEventHandler Session_GetByKeyCompleted;
        
        public event Session_SaveCompletedEventHandler Session_SaveCompleted;
        
        public event Session_SaveAndGetCompletedEventHandler Session_SaveAndGetCompleted;
        
        public event Session_ValidateCompletedEventHandler Session_ValidateCompleted;
        
        public event ShippingMethod_CloneCompletedEventHandler ShippingMethod_CloneCompleted;
        
        public event ShippingMethod_DeleteCompletedEventHandler ShippingMethod_DeleteCompleted;
        
        public event ShippingMethod_ExistsCompletedEventHandler ShippingMethod_ExistsCompleted;
        
        public event ShippingMethod_GetByKeyCompletedEventHandler ShippingMethod_GetByKeyCompleted;
        
        public event ShippingMethod_SaveCompletedEventHandler ShippingMethod_SaveCompleted;
        
        public event ShippingMethod_SaveAndGetCompletedEventHandler ShippingMethod_SaveAndGetCompleted;
        
        public event ShippingMethod_ValidateCompletedEventHandler ShippingMethod_ValidateCompleted;
        
        public event ShippingMethod_FillShippingRuleCollectionCompletedEventHandler ShippingMethod_FillShippingRuleCollectionCompleted;
        
        public event ShippingProvider_CloneCompletedEventHandler ShippingProvider_CloneCompleted;
        
        public event ShippingProvider_DeleteCompletedEventHandler ShippingProvider_DeleteCompleted;
        
        public event ShippingProvider_ExistsCompletedEventHandler ShippingProvider_ExistsCompleted;
        
        public event ShippingProvider_GetByKeyCompletedEventHandler ShippingProvider_GetByKeyCompleted;
        
        public event ShippingProvider_SaveCompletedEventHandler ShippingProvider_SaveCompleted;
        
        public event ShippingProvider_SaveAndGetCompletedEventHandler ShippingProvider_SaveAndGetCompleted;
        
        public event ShippingProvider_ValidateCompletedEventHandler ShippingProvider_ValidateCompleted;
        
        public event ShippingProviderService_CloneCompletedEventHandler ShippingProviderService_CloneCompleted;
        
        public event ShippingProviderService_DeleteCompletedEventHandler ShippingProviderService_DeleteCompleted;
        
        public event ShippingProviderService_ExistsCompletedEventHandler ShippingProviderService_ExistsCompleted;
        
        public event ShippingProviderService_GetByKeyCompletedEventHandler ShippingProviderService_GetByKeyCompleted;
        
        public event ShippingProviderService_SaveCompletedEventHandler ShippingProviderService_SaveCompleted;
        
        public event ShippingProviderService_SaveAndGetCompletedEventHandler ShippingProviderService_SaveAndGetCompleted;
        
        public event ShippingProviderService_ValidateCompletedEventHandler ShippingProviderService_ValidateCompleted;
        
        public event ShippingRateAdjustments_CloneCompletedEventHandler ShippingRateAdjustments_CloneCompleted;
        
        public event ShippingRateAdjustments_DeleteCompletedEventHandler ShippingRateAdjustments_DeleteCompleted;
        
        public event ShippingRateAdjustments_ExistsCompletedEventHandler ShippingRateAdjustments_ExistsCompleted;
        
        public event ShippingRateAdjustments_GetByKeyCompletedEventHandler ShippingRateAdjustments_GetByKeyCompleted;
        
        public event ShippingRateAdjustments_SaveCompletedEventHandler ShippingRateAdjustments_SaveCompleted;
        
        public event ShippingRateAdjustments_SaveAndGetCompletedEventHandler ShippingRateAdjustments_SaveAndGetCompleted;
        
        public event ShippingRateAdjustments_ValidateCompletedEventHandler ShippingRateAdjustments_ValidateCompleted;
        
        public event ShippingRateAdjustmentType_CloneCompletedEventHandler ShippingRateAdjustmentType_CloneCompleted;
        
        public event ShippingRateAdjustmentType_DeleteCompletedEventHandler ShippingRateAdjustmentType_DeleteCompleted;
        
        public event ShippingRateAdjustmentType_ExistsCompletedEventHandler ShippingRateAdjustmentType_ExistsCompleted;
        
        public event ShippingRateAdjustmentType_GetByKeyCompletedEventHandler ShippingRateAdjustmentType_GetByKeyCompleted;
        
        public event ShippingRateAdjustmentType_SaveCompletedEventHandler ShippingRateAdjustmentType_SaveCompleted;
        
        public event ShippingRateAdjustmentType_SaveAndGetCompletedEventHandler ShippingRateAdjustmentType_SaveAndGetCompleted;
        
        public event ShippingRateAdjustmentType_ValidateCompletedEventHandler ShippingRateAdjustmentType_ValidateCompleted;
        
        public event ShippingRule_CloneCompletedEventHandler ShippingRule_CloneCompleted;
        
        public event ShippingRule_DeleteCompletedEventHandler ShippingRule_DeleteCompleted;
        
        public event ShippingRule_ExistsCompletedEventHandler ShippingRule_ExistsCompleted;
        
        public event ShippingRule_GetByKeyCompletedEventHandler ShippingRule_GetByKeyCompleted;
        
        public event ShippingRule_SaveCompletedEventHandler ShippingRule_SaveCompleted;
        
        public event ShippingRule_SaveAndGetCompletedEventHandler ShippingRule_SaveAndGetCompleted;
        
        public event ShippingRule_ValidateCompletedEventHandler ShippingRule_ValidateCompleted;
        
        public event OrderShippingOrderItems_SaveCompletedEventHandler OrderShippingOrderItems_SaveCompleted;
        
        public event OrderShippingOrderItems_SaveAndGetCompletedEventHandler OrderShippingOrderItems_SaveAndGetCompleted;
        
        public event OrderShippingOrderItems_ValidateCompletedEventHandler OrderShippingOrderItems_ValidateCompleted;
        
        public event OrderStatus_CloneCompletedEventHandler OrderStatus_CloneCompleted;
        
        public event OrderStatus_DeleteCompletedEventHandler OrderStatus_DeleteCompleted;
        
        public event OrderStatus_ExistsCompletedEventHandler OrderStatus_ExistsCompleted;
        
        public event OrderStatus_GetByKeyCompletedEventHandler OrderStatus_GetByKeyCompleted;
        
        public event OrderStatus_SaveCompletedEventHandler OrderStatus_SaveCompleted;
        
        public event OrderStatus_SaveAndGetCompletedEventHandler OrderStatus_SaveAndGetCompleted;
        
        public event OrderStatus_ValidateCompletedEventHandler OrderStatus_ValidateCompleted;
        
        public event PageRedirect_CloneCompletedEventHandler PageRedirect_CloneCompleted;
        
        public event PageRedirect_DeleteCompletedEventHandler PageRedirect_DeleteCompleted;
        
        public event PageRedirect_ExistsCompletedEventHandler PageRedirect_ExistsCompleted;
        
        public event PageRedirect_GetByKeyCompletedEventHandler PageRedirect_GetByKeyCompleted;
        
        public event PageRedirect_SaveCompletedEventHandler PageRedirect_SaveCompleted;
        
        public event PageRedirect_SaveAndGetCompletedEventHandler PageRedirect_SaveAndGetCompleted;
        
        public event PageRedirect_ValidateCompletedEventHandler PageRedirect_ValidateCompleted;
        
        public event PaymentMethod_CloneCompletedEventHandler PaymentMethod_CloneCompleted;
        
        public event PaymentMethod_DeleteCompletedEventHandler PaymentMethod_DeleteCompleted;
        
        public event PaymentMethod_ExistsCompletedEventHandler PaymentMethod_ExistsCompleted;
        
        public event PaymentMethod_GetByKeyCompletedEventHandler PaymentMethod_GetByKeyCompleted;
        
        public event PaymentMethod_SaveCompletedEventHandler PaymentMethod_SaveCompleted;
        
        public event PaymentMethod_SaveAndGetCompletedEventHandler PaymentMethod_SaveAndGetCompleted;
        
        public event PaymentMethod_ValidateCompletedEventHandler PaymentMethod_ValidateCompleted;
        
        public event PaymentMethod_FillPaymentMethodFieldCollectionCompletedEventHandler PaymentMethod_FillPaymentMethodFieldCollectionCompleted;
        
        public event PaymentMethod_FillStorePaymentMethodCollectionCompletedEventHandler PaymentMethod_FillStorePaymentMethodCollectionCompleted;
        
        public event PriceCalculation_CloneCompletedEventHandler PriceCalculation_CloneCompleted;
        
        public event PriceCalculation_DeleteCompletedEventHandler PriceCalculation_DeleteCompleted;
        
        public event PriceCalculation_ExistsCompletedEventHandler PriceCalculation_ExistsCompleted;
        
        public event PriceCalculation_GetByKeyCompletedEventHandler PriceCalculation_GetByKeyCompleted;
        
        public event PriceCalculation_SaveCompletedEventHandler PriceCalculation_SaveCompleted;
        
        public event PriceCalculation_SaveAndGetCompletedEventHandler PriceCalculation_SaveAndGetCompleted;
        
        public event PriceCalculation_ValidateCompletedEventHandler PriceCalculation_ValidateCompleted;
        
        public event PriceCalculation_FillPriceRuleCollectionCompletedEventHandler PriceCalculation_FillPriceRuleCollectionCompleted;
        
        public event Product_CloneCompletedEventHandler Product_CloneCompleted;
        
        public event Product_DeleteCompletedEventHandler Product_DeleteCompleted;
        
        public event Product_ExistsCompletedEventHandler Product_ExistsCompleted;
        
        public event Product_GetByKeyCompletedEventHandler Product_GetByKeyCompleted;
        
        public event Product_SaveCompletedEventHandler Product_SaveCompleted;
        
        public event Product_SaveAndGetCompletedEventHandler Product_SaveAndGetCompleted;
        
        public event Product_ValidateCompletedEventHandler Product_ValidateCompleted;
        
        public event Product_FillProductVariantCollectionCompletedEventHandler Product_FillProductVariantCollectionCompleted;
        
        public event Product_FillPersonalizeCollectionCompletedEventHandler Product_FillPersonalizeCollectionCompleted;
        
        public event Product_FillProductCollectionCompletedEventHandler Product_FillProductCollectionCompleted;
        
        public event Product_FillCategoryCollectionCompletedEventHandler Product_FillCategoryCollectionCompleted;
        
        public event Product_FillInactiveInStoreCollectionCompletedEventHandler Product_FillInactiveInStoreCollectionCompleted;
        
        public event Product_FillProductPricingCollectionCompletedEventHandler Product_FillProductPricingCollectionCompleted;
        
        public event Product_FillAttributeCollectionCompletedEventHandler Product_FillAttributeCollectionCompleted;
        
        public event Product_FillVariantInventoryCollectionCompletedEventHandler Product_FillVariantInventoryCollectionCompleted;
        
        public event Product_FillProductPictureCollectionCompletedEventHandler Product_FillProductPictureCollectionCompleted;
        
        public event Product_FillProductChildCollectionCompletedEventHandler Product_FillProductChildCollectionCompleted;
        
        public event Product_FillShippingRateAdjustmentsCollectionCompletedEventHandler Product_FillShippingRateAdjustmentsCollectionCompleted;
        
        public event Product_FillVariantPackageCollectionCompletedEventHandler Product_FillVariantPackageCollectionCompleted;
        
        public event ProductList_CloneCompletedEventHandler ProductList_CloneCompleted;
        
        public event ProductList_DeleteCompletedEventHandler ProductList_DeleteCompleted;
        
        public event ProductList_ExistsCompletedEventHandler ProductList_ExistsCompleted;
        
        public event ProductList_GetByKeyCompletedEventHandler ProductList_GetByKeyCompleted;
        
        public event ProductList_SaveCompletedEventHandler ProductList_SaveCompleted;
        
        public event ProductList_SaveAndGetCompletedEventHandler ProductList_SaveAndGetCompleted;
        
        public event ProductList_ValidateCompletedEventHandler ProductList_ValidateCompleted;
        
        public event ProductList_FillProductListItemsCollectionCompletedEventHandler ProductList_FillProductListItemsCollectionCompleted;
        
        public event ProductListItems_CloneCompletedEventHandler ProductListItems_CloneCompleted;
        
        public event ProductListItems_DeleteCompletedEventHandler ProductListItems_DeleteCompleted;
        
        public event ProductListItems_ExistsCompletedEventHandler ProductListItems_ExistsCompleted;
        
        public event ProductListItems_GetByKeyCompletedEventHandler ProductListItems_GetByKeyCompleted;
        
        public event ProductListItems_SaveCompletedEventHandler ProductListItems_SaveCompleted;
        
        public event ProductListItems_SaveAndGetCompletedEventHandler ProductListItems_SaveAndGetCompleted;
        
        public event ProductListItems_ValidateCompletedEventHandler ProductListItems_ValidateCompleted;
        
        public event ProductPicture_CloneCompletedEventHandler ProductPicture_CloneCompleted;
        
        public event ProductPicture_DeleteCompletedEventHandler ProductPicture_DeleteCompleted;
        
        public event ProductPicture_ExistsCompletedEventHandler ProductPicture_ExistsCompleted;
        
        public event ProductPicture_GetByKeyCompletedEventHandler ProductPicture_GetByKeyCompleted;
        
        public event ProductPicture_SaveCompletedEventHandler ProductPicture_SaveCompleted;
        
        public event ProductPicture_SaveAndGetCompletedEventHandler ProductPicture_SaveAndGetCompleted;
        
        public event ProductPicture_ValidateCompletedEventHandler ProductPicture_ValidateCompleted;
        
        public event ProductPricing_CloneCompletedEventHandler ProductPricing_CloneCompleted;
        
        public event ProductPricing_DeleteCompletedEventHandler ProductPricing_DeleteCompleted;
        
        public event ProductPricing_ExistsCompletedEventHandler ProductPricing_ExistsCompleted;
        
        public event ProductPricing_GetByKeyCompletedEventHandler ProductPricing_GetByKeyCompleted;
        
        public event ProductPricing_SaveCompletedEventHandler ProductPricing_SaveCompleted;
        
        public event ProductPricing_SaveAndGetCompletedEventHandler ProductPricing_SaveAndGetCompleted;
        
        public event ProductPricing_ValidateCompletedEventHandler ProductPricing_ValidateCompleted;
        
        public event ProductStatus_CloneCompletedEventHandler ProductStatus_CloneCompleted;
        
        public event ProductStatus_DeleteCompletedEventHandler ProductStatus_DeleteCompleted;
        
        public event ProductStatus_ExistsCompletedEventHandler ProductStatus_ExistsCompleted;
        
        public event GiftCertificateBatch_DeleteCompletedEventHandler GiftCertificateBatch_DeleteCompleted;
        
        public event GiftCertificateBatch_ExistsCompletedEventHandler GiftCertificateBatch_ExistsCompleted;
        
        public event GiftCertificateBatch_GetByKeyCompletedEventHandler GiftCertificateBatch_GetByKeyCompleted;
        
        public event GiftCertificateBatch_SaveCompletedEventHandler GiftCertificateBatch_SaveCompleted;
        
        public event GiftCertificateBatch_SaveAndGetCompletedEventHandler GiftCertificateBatch_SaveAndGetCompleted;
        
        public event GiftCertificateBatch_ValidateCompletedEventHandler GiftCertificateBatch_ValidateCompleted;
        
        public event GiftCertificateBatch_FillGiftCertificateCollectionCompletedEventHandler GiftCertificateBatch_FillGiftCertificateCollectionCompleted;
        
        public event GiftCertificateTransactionHistory_CloneCompletedEventHandler GiftCertificateTransactionHistory_CloneCompleted;
        
        public event GiftCertificateTransactionHistory_DeleteCompletedEventHandler GiftCertificateTransactionHistory_DeleteCompleted;
        
        public event GiftCertificateTransactionHistory_ExistsCompletedEventHandler GiftCertificateTransactionHistory_ExistsCompleted;
        
        public event GiftCertificateTransactionHistory_GetByKeyCompletedEventHandler GiftCertificateTransactionHistory_GetByKeyCompleted;
        
        public event GiftCertificateTransactionHistory_SaveCompletedEventHandler GiftCertificateTransactionHistory_SaveCompleted;
        
        public event GiftCertificateTransactionHistory_SaveAndGetCompletedEventHandler GiftCertificateTransactionHistory_SaveAndGetCompleted;
        
        public event GiftCertificateTransactionHistory_ValidateCompletedEventHandler GiftCertificateTransactionHistory_ValidateCompleted;
        
        public event GiftCertificateType_CloneCompletedEventHandler GiftCertificateType_CloneCompleted;
        
        public event GiftCertificateType_DeleteCompletedEventHandler GiftCertificateType_DeleteCompleted;
        
        public event GiftCertificateType_ExistsCompletedEventHandler GiftCertificateType_ExistsCompleted;
        
        public event GiftCertificateType_GetByKeyCompletedEventHandler GiftCertificateType_GetByKeyCompleted;
        
        public event GiftCertificateType_SaveCompletedEventHandler GiftCertificateType_SaveCompleted;
        
        public event GiftCertificateType_SaveAndGetCompletedEventHandler GiftCertificateType_SaveAndGetCompleted;
        
        public event GiftCertificateType_ValidateCompletedEventHandler GiftCertificateType_ValidateCompleted;
        
        public event Manufacturer_CloneCompletedEventHandler Manufacturer_CloneCompleted;
        
        public event Manufacturer_DeleteCompletedEventHandler Manufacturer_DeleteCompleted;
        
        public event Manufacturer_ExistsCompletedEventHandler Manufacturer_ExistsCompleted;
        
        public event Manufacturer_GetByKeyCompletedEventHandler Manufacturer_GetByKeyCompleted;
        
        public event Manufacturer_SaveCompletedEventHandler Manufacturer_SaveCompleted;
        
        public event Manufacturer_SaveAndGetCompletedEventHandler Manufacturer_SaveAndGetCompleted;
        
        public event Manufacturer_ValidateCompletedEventHandler Manufacturer_ValidateCompleted;
        
        public event Order_CloneCompletedEventHandler Order_CloneCompleted;
        
        public event Order_DeleteCompletedEventHandler Order_DeleteCompleted;
        
        public event Order_ExistsCompletedEventHandler Order_ExistsCompleted;
        
        public event Order_GetByKeyCompletedEventHandler Order_GetByKeyCompleted;
        
        public event Order_SaveCompletedEventHandler Order_SaveCompleted;
        
        public event Order_SaveAndGetCompletedEventHandler Order_SaveAndGetCompleted;
        
        public event Order_ValidateCompletedEventHandler Order_ValidateCompleted;
        
        public event Order_FillOrderItemCollectionCompletedEventHandler Order_FillOrderItemCollectionCompleted;
        
        public event Order_FillOrderPaymentCollectionCompletedEventHandler Order_FillOrderPaymentCollectionCompleted;
        
        public event Order_FillOrderExtendedShippingCollectionCompletedEventHandler Order_FillOrderExtendedShippingCollectionCompleted;
        
        public event Order_FillOrderShippingCollectionCompletedEventHandler Order_FillOrderShippingCollectionCompleted;
        
        public event Order_FillGiftCertificateTransactionHistoryCollectionCompletedEventHandler Order_FillGiftCertificateTransactionHistoryCollectionCompleted;
        
        public event OrderExtendedShipping_CloneCompletedEventHandler OrderExtendedShipping_CloneCompleted;
        
        public event OrderExtendedShipping_DeleteCompletedEventHandler OrderExtendedShipping_DeleteCompleted;
        
        public event OrderExtendedShipping_ExistsCompletedEventHandler OrderExtendedShipping_ExistsCompleted;
        
        public event OrderExtendedShipping_GetByKeyCompletedEventHandler OrderExtendedShipping_GetByKeyCompleted;
        
        public event OrderExtendedShipping_SaveCompletedEventHandler OrderExtendedShipping_SaveCompleted;
        
        public event OrderExtendedShipping_SaveAndGetCompletedEventHandler OrderExtendedShipping_SaveAndGetCompleted;
        
        public event OrderExtendedShipping_ValidateCompletedEventHandler OrderExtendedShipping_ValidateCompleted;
        
        public event OrderAddress_CloneCompletedEventHandler OrderAddress_CloneCompleted;
        
        public event OrderAddress_DeleteCompletedEventHandler OrderAddress_DeleteCompleted;
        
        public event OrderAddress_ExistsCompletedEventHandler OrderAddress_ExistsCompleted;
        
        public event OrderAddress_GetByKeyCompletedEventHandler OrderAddress_GetByKeyCompleted;
        
        public event OrderAddress_SaveCompletedEventHandler OrderAddress_SaveCompleted;
        
        public event OrderAddress_SaveAndGetCompletedEventHandler OrderAddress_SaveAndGetCompleted;
        
        public event OrderAddress_ValidateCompletedEventHandler OrderAddress_ValidateCompleted;
        
        public event OrderItem_CloneCompletedEventHandler OrderItem_CloneCompleted;
        
        public event OrderItem_DeleteCompletedEventHandler OrderItem_DeleteCompleted;
        
        public event OrderItem_ExistsCompletedEventHandler OrderItem_ExistsCompleted;
        
        public event OrderItem_GetByKeyCompletedEventHandler OrderItem_GetByKeyCompleted;
        
        public event OrderItem_SaveCompletedEventHandler OrderItem_SaveCompleted;
        
        public event OrderItem_SaveAndGetCompletedEventHandler OrderItem_SaveAndGetCompleted;
        
        public event OrderItem_ValidateCompletedEventHandler OrderItem_ValidateCompleted;
        
        public event OrderItem_FillOrderShippingOrderItemsCollectionCompletedEventHandler OrderItem_FillOrderShippingOrderItemsCollectionCompleted;
        
        public event OrderPayment_CloneCompletedEventHandler OrderPayment_CloneCompleted;
        
        public event OrderPayment_DeleteCompletedEventHandler OrderPayment_DeleteCompleted;
        
        public event OrderPayment_ExistsCompletedEventHandler OrderPayment_ExistsCompleted;
        
        public event OrderPayment_GetByKeyCompletedEventHandler OrderPayment_GetByKeyCompleted;
        
        public event OrderPayment_SaveCompletedEventHandler OrderPayment_SaveCompleted;
        
        public event OrderPayment_SaveAndGetCompletedEventHandler OrderPayment_SaveAndGetCompleted;
        
        public event OrderPayment_ValidateCompletedEventHandler OrderPayment_ValidateCompleted;
        
        public event OrderPayment_FillOrderPaymentFieldCollectionCompletedEventHandler OrderPayment_FillOrderPaymentFieldCollectionCompleted;
        
        public event OrderShipping_CloneCompletedEventHandler OrderShipping_CloneCompleted;
        
        public event OrderShipping_DeleteCompletedEventHandler OrderShipping_DeleteCompleted;
        
        public event OrderShipping_ExistsCompletedEventHandler OrderShipping_ExistsCompleted;
        
        public event OrderShipping_GetByKeyCompletedEventHandler OrderShipping_GetByKeyCompleted;
        
        public event OrderShipping_SaveCompletedEventHandler OrderShipping_SaveCompleted;
        
        public event OrderShipping_SaveAndGetCompletedEventHandler OrderShipping_SaveAndGetCompleted;
        
        public event OrderShipping_ValidateCompletedEventHandler OrderShipping_ValidateCompleted;
        
        public event OrderShipping_FillOrderItemCollectionCompletedEventHandler OrderShipping_FillOrderItemCollectionCompleted;
        
        public event OrderShippingOrderItems_CloneCompletedEventHandler OrderShippingOrderItems_CloneCompleted;
        
        public event OrderShippingOrderItems_DeleteCompletedEventHandler OrderShippingOrderItems_DeleteCompleted;
        
        public event OrderShippingOrderItems_ExistsCompletedEventHandler OrderShippingOrderItems_ExistsCompleted;
        
        public event OrderShippingOrderItems_GetByKeyCompletedEventHandler OrderShippingOrderItems_GetByKeyCompleted;
        
        public event CustomerType_CloneCompletedEventHandler CustomerType_CloneCompleted;
        
        public event CustomerType_DeleteCompletedEventHandler CustomerType_DeleteCompleted;
        
        public event CustomerType_ExistsCompletedEventHandler CustomerType_ExistsCompleted;
        
        public event CustomerType_GetByKeyCompletedEventHandler CustomerType_GetByKeyCompleted;
        
        public event CustomerType_SaveCompletedEventHandler CustomerType_SaveCompleted;
        
        public event CustomerType_SaveAndGetCompletedEventHandler CustomerType_SaveAndGetCompleted;
        
        public event CustomerType_ValidateCompletedEventHandler CustomerType_ValidateCompleted;
        
        public event CustomField_CloneCompletedEventHandler CustomField_CloneCompleted;
        
        public event CustomField_DeleteCompletedEventHandler CustomField_DeleteCompleted;
        
        public event CustomField_ExistsCompletedEventHandler CustomField_ExistsCompleted;
        
        public event CustomField_GetByKeyCompletedEventHandler CustomField_GetByKeyCompleted;
        
        public event CustomField_SaveCompletedEventHandler CustomField_SaveCompleted;
        
        public event CustomField_SaveAndGetCompletedEventHandler CustomField_SaveAndGetCompleted;
        
        public event CustomField_ValidateCompletedEventHandler CustomField_ValidateCompleted;
        
        public event CustomField_FillCustomFieldValueCollectionCompletedEventHandler CustomField_FillCustomFieldValueCollectionCompleted;
        
        public event CustomField_FillCustomFieldListItemCollectionCompletedEventHandler CustomField_FillCustomFieldListItemCollectionCompleted;
        
        public event CustomField_FillStoreCollectionCompletedEventHandler CustomField_FillStoreCollectionCompleted;
        
        public event CustomFieldValue_CloneCompletedEventHandler CustomFieldValue_CloneCompleted;
        
        public event CustomFieldValue_DeleteCompletedEventHandler CustomFieldValue_DeleteCompleted;
        
        public event CustomFieldValue_ExistsCompletedEventHandler CustomFieldValue_ExistsCompleted;
        
        public event CustomFieldValue_GetByKeyCompletedEventHandler CustomFieldValue_GetByKeyCompleted;
        
        public event CustomFieldValue_SaveCompletedEventHandler CustomFieldValue_SaveCompleted;
        
        public event CustomFieldValue_SaveAndGetCompletedEventHandler CustomFieldValue_SaveAndGetCompleted;
        
        public event CustomFieldValue_ValidateCompletedEventHandler CustomFieldValue_ValidateCompleted;
        
        public event CustomFieldListItem_CloneCompletedEventHandler CustomFieldListItem_CloneCompleted;
        
        public event CustomFieldListItem_DeleteCompletedEventHandler CustomFieldListItem_DeleteCompleted;
        
        public event CustomFieldListItem_ExistsCompletedEventHandler CustomFieldListItem_ExistsCompleted;
        
        public event CustomFieldListItem_GetByKeyCompletedEventHandler CustomFieldListItem_GetByKeyCompleted;
        
        public event CustomFieldListItem_SaveCompletedEventHandler CustomFieldListItem_SaveCompleted;
        
        public event CustomFieldListItem_SaveAndGetCompletedEventHandler CustomFieldListItem_SaveAndGetCompleted;
        
        public event CustomFieldListItem_ValidateCompletedEventHandler CustomFieldListItem_ValidateCompleted;
        
        public event DiscountMethods_CloneCompletedEventHandler DiscountMethods_CloneCompleted;
        
        public event DiscountMethods_DeleteCompletedEventHandler DiscountMethods_DeleteCompleted;
        
        public event DiscountMethods_ExistsCompletedEventHandler DiscountMethods_ExistsCompleted;
        
        public event DiscountMethods_GetByKeyCompletedEventHandler DiscountMethods_GetByKeyCompleted;
        
        public event DiscountMethods_SaveCompletedEventHandler DiscountMethods_SaveCompleted;
        
        public event DiscountMethods_SaveAndGetCompletedEventHandler DiscountMethods_SaveAndGetCompleted;
        
        public event DiscountMethods_ValidateCompletedEventHandler DiscountMethods_ValidateCompleted;
        
        public event DiscountMethods_FillDiscountRulesCollectionCompletedEventHandler DiscountMethods_FillDiscountRulesCollectionCompleted;
        
        public event DiscountRules_CloneCompletedEventHandler DiscountRules_CloneCompleted;
        
        public event DiscountRules_DeleteCompletedEventHandler DiscountRules_DeleteCompleted;
        
        public event DiscountRules_ExistsCompletedEventHandler DiscountRules_ExistsCompleted;
        
        public event DiscountRules_GetByKeyCompletedEventHandler DiscountRules_GetByKeyCompleted;
        
        public event DiscountRules_SaveCompletedEventHandler DiscountRules_SaveCompleted;
        
        public event DiscountRules_SaveAndGetCompletedEventHandler DiscountRules_SaveAndGetCompleted;
        
        public event DiscountRules_ValidateCompletedEventHandler DiscountRules_ValidateCompleted;
        
        public event DripSeries_CloneCompletedEventHandler DripSeries_CloneCompleted;
        
        public event DripSeries_DeleteCompletedEventHandler DripSeries_DeleteCompleted;
        
        public event DripSeries_ExistsCompletedEventHandler DripSeries_ExistsCompleted;
        
        public event DripSeries_GetByKeyCompletedEventHandler DripSeries_GetByKeyCompleted;
        
        public event DripSeries_SaveCompletedEventHandler DripSeries_SaveCompleted;
        
        public event DripSeries_SaveAndGetCompletedEventHandler DripSeries_SaveAndGetCompleted;
        
        public event DripSeries_ValidateCompletedEventHandler DripSeries_ValidateCompleted;
        
        public event DripSeries_FillDripSeriesWhoToContactCollectionCompletedEventHandler DripSeries_FillDripSeriesWhoToContactCollectionCompleted;
        
        public event DripSeries_FillDripSeriesWhatShouldHappenCollectionCompletedEventHandler DripSeries_FillDripSeriesWhatShouldHappenCollectionCompleted;
        
        public event DripSeriesWhatShouldHappen_CloneCompletedEventHandler DripSeriesWhatShouldHappen_CloneCompleted;
        
        public event DripSeriesWhatShouldHappen_DeleteCompletedEventHandler DripSeriesWhatShouldHappen_DeleteCompleted;
        
        public event DripSeriesWhatShouldHappen_ExistsCompletedEventHandler DripSeriesWhatShouldHappen_ExistsCompleted;
        
        public event DripSeriesWhatShouldHappen_GetByKeyCompletedEventHandler DripSeriesWhatShouldHappen_GetByKeyCompleted;
        
        public event DripSeriesWhatShouldHappen_SaveCompletedEventHandler DripSeriesWhatShouldHappen_SaveCompleted;
        
        public event DripSeriesWhatShouldHappen_SaveAndGetCompletedEventHandler DripSeriesWhatShouldHappen_SaveAndGetCompleted;
        
        public event DripSeriesWhatShouldHappen_ValidateCompletedEventHandler DripSeriesWhatShouldHappen_ValidateCompleted;
        
        public event DripSeriesWhoToContact_CloneCompletedEventHandler DripSeriesWhoToContact_CloneCompleted;
        
        public event DripSeriesWhoToContact_DeleteCompletedEventHandler DripSeriesWhoToContact_DeleteCompleted;
        
        public event DripSeriesWhoToContact_ExistsCompletedEventHandler DripSeriesWhoToContact_ExistsCompleted;
        
        public event DripSeriesWhoToContact_GetByKeyCompletedEventHandler DripSeriesWhoToContact_GetByKeyCompleted;
        
        public event DripSeriesWhoToContact_SaveCompletedEventHandler DripSeriesWhoToContact_SaveCompleted;
        
        public event DripSeriesWhoToContact_SaveAndGetCompletedEventHandler DripSeriesWhoToContact_SaveAndGetCompleted;
        
        public event DripSeriesWhoToContact_ValidateCompletedEventHandler DripSeriesWhoToContact_ValidateCompleted;
        
        public event EmailLog_CloneCompletedEventHandler EmailLog_CloneCompleted;
        
        public event EmailLog_DeleteCompletedEventHandler EmailLog_DeleteCompleted;
        
        public event EmailLog_ExistsCompletedEventHandler EmailLog_ExistsCompleted;
        
        public event EmailLog_GetByKeyCompletedEventHandler EmailLog_GetByKeyCompleted;
        
        public event EmailLog_SaveCompletedEventHandler EmailLog_SaveCompleted;
        
        public event EmailLog_SaveAndGetCompletedEventHandler EmailLog_SaveAndGetCompleted;
        
        public event EmailLog_ValidateCompletedEventHandler EmailLog_ValidateCompleted;
        
        public event GiftCertificate_CloneCompletedEventHandler GiftCertificate_CloneCompleted;
        
        public event GiftCertificate_DeleteCompletedEventHandler GiftCertificate_DeleteCompleted;
        
        public event GiftCertificate_ExistsCompletedEventHandler GiftCertificate_ExistsCompleted;
        
        public event GiftCertificate_GetByKeyCompletedEventHandler GiftCertificate_GetByKeyCompleted;
        
        public event GiftCertificate_SaveCompletedEventHandler GiftCertificate_SaveCompleted;
        
        public event GiftCertificate_SaveAndGetCompletedEventHandler GiftCertificate_SaveAndGetCompleted;
        
        public event GiftCertificate_ValidateCompletedEventHandler GiftCertificate_ValidateCompleted;
        
        public event GiftCertificate_FillGiftCertificateTransactionHistoryCollectionCompletedEventHandler GiftCertificate_FillGiftCertificateTransactionHistoryCollectionCompleted;
        
        public event GiftCertificateBatch_CloneCompletedEventHandler GiftCertificateBatch_CloneCompleted;
        
        public event AttributeGroup_ValidateCompletedEventHandler AttributeGroup_ValidateCompleted;
        
        public event AttributeGroup_FillAttributeCollectionCompletedEventHandler AttributeGroup_FillAttributeCollectionCompleted;
        
        public event Cart_CloneCompletedEventHandler Cart_CloneCompleted;
        
        public event Cart_DeleteCompletedEventHandler Cart_DeleteCompleted;
        
        public event Cart_ExistsCompletedEventHandler Cart_ExistsCompleted;
        
        public event Cart_GetByKeyCompletedEventHandler Cart_GetByKeyCompleted;
        
        public event Cart_SaveCompletedEventHandler Cart_SaveCompleted;
        
        public event Cart_SaveAndGetCompletedEventHandler Cart_SaveAndGetCompleted;
        
        public event Cart_ValidateCompletedEventHandler Cart_ValidateCompleted;
        
        public event Cart_FillCartVariantCollectionCompletedEventHandler Cart_FillCartVariantCollectionCompleted;
        
        public event Cart_FillCartChildCollectionCompletedEventHandler Cart_FillCartChildCollectionCompleted;
        
        public event CreditCard_CloneCompletedEventHandler CreditCard_CloneCompleted;
        
        public event CreditCard_DeleteCompletedEventHandler CreditCard_DeleteCompleted;
        
        public event CreditCard_ExistsCompletedEventHandler CreditCard_ExistsCompleted;
        
        public event CreditCard_GetByKeyCompletedEventHandler CreditCard_GetByKeyCompleted;
        
        public event CreditCard_SaveCompletedEventHandler CreditCard_SaveCompleted;
        
        public event CreditCard_SaveAndGetCompletedEventHandler CreditCard_SaveAndGetCompleted;
        
        public event CreditCard_ValidateCompletedEventHandler CreditCard_ValidateCompleted;
        
        public event CartInfo_CloneCompletedEventHandler CartInfo_CloneCompleted;
        
        public event CartInfo_DeleteCompletedEventHandler CartInfo_DeleteCompleted;
        
        public event CartInfo_ExistsCompletedEventHandler CartInfo_ExistsCompleted;
        
        public event CartInfo_GetByKeyCompletedEventHandler CartInfo_GetByKeyCompleted;
        
        public event CartInfo_SaveCompletedEventHandler CartInfo_SaveCompleted;
        
        public event CartInfo_SaveAndGetCompletedEventHandler CartInfo_SaveAndGetCompleted;
        
        public event CartInfo_ValidateCompletedEventHandler CartInfo_ValidateCompleted;
        
        public event CartInfo_FillCartCollectionCompletedEventHandler CartInfo_FillCartCollectionCompleted;
        
        public event CartVariant_CloneCompletedEventHandler CartVariant_CloneCompleted;
        
        public event CartVariant_DeleteCompletedEventHandler CartVariant_DeleteCompleted;
        
        public event CartVariant_ExistsCompletedEventHandler CartVariant_ExistsCompleted;
        
        public event CartVariant_GetByKeyCompletedEventHandler CartVariant_GetByKeyCompleted;
        
        public event CartVariant_SaveCompletedEventHandler CartVariant_SaveCompleted;
        
        public event CartVariant_SaveAndGetCompletedEventHandler CartVariant_SaveAndGetCompleted;
        
        public event CartVariant_ValidateCompletedEventHandler CartVariant_ValidateCompleted;
        
        public event Category_CloneCompletedEventHandler Category_CloneCompleted;
        
        public event Category_DeleteCompletedEventHandler Category_DeleteCompleted;
        
        public event Category_ExistsCompletedEventHandler Category_ExistsCompleted;
        
        public event Category_GetByKeyCompletedEventHandler Category_GetByKeyCompleted;
        
        public event Category_SaveCompletedEventHandler Category_SaveCompleted;
        
        public event Category_SaveAndGetCompletedEventHandler Category_SaveAndGetCompleted;
        
        public event Category_ValidateCompletedEventHandler Category_ValidateCompleted;
        
        public event Category_FillCategoryCollectionCompletedEventHandler Category_FillCategoryCollectionCompleted;
        
        public event Category_FillProductCollectionCompletedEventHandler Category_FillProductCollectionCompleted;
        
        public event Country_CloneCompletedEventHandler Country_CloneCompleted;
        
        public event Country_DeleteCompletedEventHandler Country_DeleteCompleted;
        
        public event Country_ExistsCompletedEventHandler Country_ExistsCompleted;
        
        public event Country_GetByKeyCompletedEventHandler Country_GetByKeyCompleted;
        
        public event Country_SaveCompletedEventHandler Country_SaveCompleted;
        
        public event Country_SaveAndGetCompletedEventHandler Country_SaveAndGetCompleted;
        
        public event Country_ValidateCompletedEventHandler Country_ValidateCompleted;
        
        public event Customer_CloneCompletedEventHandler Customer_CloneCompleted;
        
        public event Customer_DeleteCompletedEventHandler Customer_DeleteCompleted;
        
        public event Customer_ExistsCompletedEventHandler Customer_ExistsCompleted;
        
        public event Customer_GetByKeyCompletedEventHandler Customer_GetByKeyCompleted;
        
        public event Customer_SaveCompletedEventHandler Customer_SaveCompleted;
        
        public event Customer_SaveAndGetCompletedEventHandler Customer_SaveAndGetCompleted;
        
        public event Customer_ValidateCompletedEventHandler Customer_ValidateCompleted;
        
        public event Customer_FillCustomerPaymentMethodCollectionCompletedEventHandler Customer_FillCustomerPaymentMethodCollectionCompleted;
        
        public event Customer_FillAddressCollectionCompletedEventHandler Customer_FillAddressCollectionCompleted;
        
        public event Customer_FillEmailLogCollectionCompletedEventHandler Customer_FillEmailLogCollectionCompleted;
        
        public event Customer_FillDripSeriesWhoToContactCollectionCompletedEventHandler Customer_FillDripSeriesWhoToContactCollectionCompleted;
        
        public event Customer_FillGiftCertificateCollectionCompletedEventHandler Customer_FillGiftCertificateCollectionCompleted;
        
        public event Customer_FillCustomerChildCollectionCompletedEventHandler Customer_FillCustomerChildCollectionCompleted;
        
        public event Customer_FillCustomerParentCollectionCompletedEventHandler Customer_FillCustomerParentCollectionCompleted;
        
        public event CustomerAssociation_CloneCompletedEventHandler CustomerAssociation_CloneCompleted;
        
        public event CustomerAssociation_DeleteCompletedEventHandler CustomerAssociation_DeleteCompleted;
        
        public event CustomerAssociation_ExistsCompletedEventHandler CustomerAssociation_ExistsCompleted;
        
        public event CustomerAssociation_GetByKeyCompletedEventHandler CustomerAssociation_GetByKeyCompleted;
        
        public event CustomerAssociation_SaveCompletedEventHandler CustomerAssociation_SaveCompleted;
        
        public event CustomerAssociation_SaveAndGetCompletedEventHandler CustomerAssociation_SaveAndGetCompleted;
        
        public event CustomerAssociation_ValidateCompletedEventHandler CustomerAssociation_ValidateCompleted;
        
        public event CustomerPaymentField_CloneCompletedEventHandler CustomerPaymentField_CloneCompleted;
        
        public event CustomerPaymentField_DeleteCompletedEventHandler CustomerPaymentField_DeleteCompleted;
        
        public event CustomerPaymentField_ExistsCompletedEventHandler CustomerPaymentField_ExistsCompleted;
        
        public event CustomerPaymentField_GetByKeyCompletedEventHandler CustomerPaymentField_GetByKeyCompleted;
        
        public event CustomerPaymentField_SaveCompletedEventHandler CustomerPaymentField_SaveCompleted;
        
        public event CustomerPaymentField_SaveAndGetCompletedEventHandler CustomerPaymentField_SaveAndGetCompleted;
        
        public event CustomerPaymentField_ValidateCompletedEventHandler CustomerPaymentField_ValidateCompleted;
        
        public event CustomerPaymentMethod_CloneCompletedEventHandler CustomerPaymentMethod_CloneCompleted;
        
        public event CustomerPaymentMethod_DeleteCompletedEventHandler CustomerPaymentMethod_DeleteCompleted;
        
        public event CustomerPaymentMethod_ExistsCompletedEventHandler CustomerPaymentMethod_ExistsCompleted;
        
        public event CustomerPaymentMethod_GetByKeyCompletedEventHandler CustomerPaymentMethod_GetByKeyCompleted;
        
        public event CustomerPaymentMethod_SaveCompletedEventHandler CustomerPaymentMethod_SaveCompleted;
        
        public event CustomerPaymentMethod_SaveAndGetCompletedEventHandler CustomerPaymentMethod_SaveAndGetCompleted;
        
        public event CustomerPaymentMethod_ValidateCompletedEventHandler CustomerPaymentMethod_ValidateCompleted;
        
        public event CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompletedEventHandler CustomerPaymentMethod_FillCustomerPaymentFieldCollectionCompleted;
        
        public event TestHelloWorldCompletedEventHandler TestHelloWorldCompleted;
        
        public event TestTransportCompletedEventHandler TestTransportCompleted;
        
        public event TestPricingCollectionAsTransportCompletedEventHandler TestPricingCollectionAsTransportCompleted;
        
        public event TestPricingCollectionAsTransportReturnedCompletedEventHandler TestPricingCollectionAsTransportReturnedCompleted;
        
        public event TestPricingCollectionAsTransportNoReturnCompletedEventHandler TestPricingCollectionAsTransportNoReturnCompleted;
        
        public event TestDataSetAsTransportReturnedCompletedEventHandler TestDataSetAsTransportReturnedCompleted;
        
        public event TestDataSetAsTransportCompletedEventHandler TestDataSetAsTransportCompleted;
        
        public event ActiveInStore_CloneCompletedEventHandler ActiveInStore_CloneCompleted;
        
        public event ActiveInStore_DeleteCompletedEventHandler ActiveInStore_DeleteCompleted;
        
        public event ActiveInStore_ExistsCompletedEventHandler ActiveInStore_ExistsCompleted;
        
        public event ActiveInStore_GetByKeyCompletedEventHandler ActiveInStore_GetByKeyCompleted;
        
        public event ActiveInStore_SaveCompletedEventHandler ActiveInStore_SaveCompleted;
        
        public event ActiveInStore_SaveAndGetCompletedEventHandler ActiveInStore_SaveAndGetCompleted;
        
        public event ActiveInStore_ValidateCompletedEventHandler ActiveInStore_ValidateCompleted;
        
        public event AdCode_CloneCompletedEventHandler AdCode_CloneCompleted;
        
        public event AdCode_DeleteCompletedEventHandler AdCode_DeleteCompleted;
        
        public event AdCode_ExistsCompletedEventHandler AdCode_ExistsCompleted;
        
        public event AdCode_GetByKeyCompletedEventHandler AdCode_GetByKeyCompleted;
        
        public event AdCode_SaveCompletedEventHandler AdCode_SaveCompleted;
        
        public event AdCode_SaveAndGetCompletedEventHandler AdCode_SaveAndGetCompleted;
        
        public event AdCode_ValidateCompletedEventHandler AdCode_ValidateCompleted;
        
        public event Address_CloneCompletedEventHandler Address_CloneCompleted;
        
        public event Address_DeleteCompletedEventHandler Address_DeleteCompleted;
        
        public event Address_ExistsCompletedEventHandler Address_ExistsCompleted;
        
        public event Address_GetByKeyCompletedEventHandler Address_GetByKeyCompleted;
        
        public event Address_SaveCompletedEventHandler Address_SaveCompleted;
        
        public event Address_SaveAndGetCompletedEventHandler Address_SaveAndGetCompleted;
        
        public event Address_ValidateCompletedEventHandler Address_ValidateCompleted;
        
        public event Affiliate_CloneCompletedEventHandler Affiliate_CloneCompleted;
        
        public event Affiliate_DeleteCompletedEventHandler Affiliate_DeleteCompleted;
        
        public event Affiliate_ExistsCompletedEventHandler Affiliate_ExistsCompleted;
        
        public event Affiliate_GetByKeyCompletedEventHandler Affiliate_GetByKeyCompleted;
        
        public event Affiliate_SaveCompletedEventHandler Affiliate_SaveCompleted;
        
        public event Affiliate_SaveAndGetCompletedEventHandler Affiliate_SaveAndGetCompleted;
        
        public event Affiliate_ValidateCompletedEventHandler Affiliate_ValidateCompleted;
        
        public event AffiliateSettings_CloneCompletedEventHandler AffiliateSettings_CloneCompleted;
        
        public event AffiliateSettings_DeleteCompletedEventHandler AffiliateSettings_DeleteCompleted;
        
        public event AffiliateSettings_ExistsCompletedEventHandler AffiliateSettings_ExistsCompleted;
        
        public event AffiliateSettings_GetByKeyCompletedEventHandler AffiliateSettings_GetByKeyCompleted;
        
        public event AffiliateSettings_SaveCompletedEventHandler AffiliateSettings_SaveCompleted;
        
        public event AffiliateSettings_SaveAndGetCompletedEventHandler AffiliateSettings_SaveAndGetCompleted;
        
        public event AffiliateSettings_ValidateCompletedEventHandler AffiliateSettings_ValidateCompleted;
        
        public event AffiliateStatus_CloneCompletedEventHandler AffiliateStatus_CloneCompleted;
        
        public event AffiliateStatus_DeleteCompletedEventHandler AffiliateStatus_DeleteCompleted;
        
        public event AffiliateStatus_ExistsCompletedEventHandler AffiliateStatus_ExistsCompleted;
        
        public event AffiliateStatus_GetByKeyCompletedEventHandler AffiliateStatus_GetByKeyCompleted;
        
        public event AffiliateStatus_SaveCompletedEventHandler AffiliateStatus_SaveCompleted;
        
        public event AffiliateStatus_SaveAndGetCompletedEventHandler AffiliateStatus_SaveAndGetCompleted;
        
        public event AffiliateStatus_ValidateCompletedEventHandler AffiliateStatus_ValidateCompleted;
        
        public event AnalyticAction_CloneCompletedEventHandler AnalyticAction_CloneCompleted;
        
        public event AnalyticAction_DeleteCompletedEventHandler AnalyticAction_DeleteCompleted;
        
        public event AnalyticAction_ExistsCompletedEventHandler AnalyticAction_ExistsCompleted;
        
        public event AnalyticAction_GetByKeyCompletedEventHandler AnalyticAction_GetByKeyCompleted;
        
        public event AnalyticAction_SaveCompletedEventHandler AnalyticAction_SaveCompleted;
        
        public event AnalyticAction_SaveAndGetCompletedEventHandler AnalyticAction_SaveAndGetCompleted;
        
        public event AnalyticAction_ValidateCompletedEventHandler AnalyticAction_ValidateCompleted;
        
        public event AnalyticCondition_CloneCompletedEventHandler AnalyticCondition_CloneCompleted;
        
        public event AnalyticCondition_DeleteCompletedEventHandler AnalyticCondition_DeleteCompleted;
        
        public event AnalyticCondition_ExistsCompletedEventHandler AnalyticCondition_ExistsCompleted;
        
        public event AnalyticCondition_GetByKeyCompletedEventHandler AnalyticCondition_GetByKeyCompleted;
        
        public event AnalyticCondition_SaveCompletedEventHandler AnalyticCondition_SaveCompleted;
        
        public event AnalyticCondition_SaveAndGetCompletedEventHandler AnalyticCondition_SaveAndGetCompleted;
        
        public event AnalyticCondition_ValidateCompletedEventHandler AnalyticCondition_ValidateCompleted;
        
        public event AnalyticRule_CloneCompletedEventHandler AnalyticRule_CloneCompleted;
        
        public event AnalyticRule_DeleteCompletedEventHandler AnalyticRule_DeleteCompleted;
        
        public event AnalyticRule_ExistsCompletedEventHandler AnalyticRule_ExistsCompleted;
        
        public event AnalyticRule_GetByKeyCompletedEventHandler AnalyticRule_GetByKeyCompleted;
        
        public event AnalyticRule_SaveCompletedEventHandler AnalyticRule_SaveCompleted;
        
        public event AnalyticRule_SaveAndGetCompletedEventHandler AnalyticRule_SaveAndGetCompleted;
        
        public event AnalyticRule_ValidateCompletedEventHandler AnalyticRule_ValidateCompleted;
        
        public event AnalyticRule_FillAnalyticActionCollectionCompletedEventHandler AnalyticRule_FillAnalyticActionCollectionCompleted;
        
        public event AnalyticRule_FillAnalyticConditionCollectionCompletedEventHandler AnalyticRule_FillAnalyticConditionCollectionCompleted;
        
        public event Attribute_CloneCompletedEventHandler Attribute_CloneCompleted;
        
        public event Attribute_DeleteCompletedEventHandler Attribute_DeleteCompleted;
        
        public event Attribute_ExistsCompletedEventHandler Attribute_ExistsCompleted;
        
        public event Attribute_GetByKeyCompletedEventHandler Attribute_GetByKeyCompleted;
        
        public event Attribute_SaveCompletedEventHandler Attribute_SaveCompleted;
        
        public event Attribute_SaveAndGetCompletedEventHandler Attribute_SaveAndGetCompleted;
        
        public event Attribute_ValidateCompletedEventHandler Attribute_ValidateCompleted;
        
        public event AttributeGroup_CloneCompletedEventHandler AttributeGroup_CloneCompleted;
        
        public event AttributeGroup_DeleteCompletedEventHandler AttributeGroup_DeleteCompleted;
        
        public event AttributeGroup_ExistsCompletedEventHandler AttributeGroup_ExistsCompleted;
        
        public event AttributeGroup_GetByKeyCompletedEventHandler AttributeGroup_GetByKeyCompleted;
        
        public event AttributeGroup_SaveCompletedEventHandler AttributeGroup_SaveCompleted;
        
        public event AttributeGroup_SaveAndGetCompletedEventHandler AttributeGroup_SaveAndGetCompleted;
    }
}
