/*
 * Translates between entity type names, the LLBLGen EntityType enum, runtime CLR types and entity
 * instances, and picks a relations object for entity types listed as part of inheritance chains.
 * GetEntityType is the hub: the string-based GetSystemType and CreateEntity both resolve the name
 * through it before handing the enum value to GeneralEntityFactory.Create. GetEntityTypeName and
 * the enum-based GetSystemType also call GeneralEntityFactory.Create, reading a property or the
 * runtime type off the instance it returns. No state is kept between calls, so the methods can be
 * called in any order, and every method except GetEntityType builds at least one new object per
 * call.
 */
using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.Custom
{
    /// <summary>
    /// Entity type helper methods
    /// </summary>
    public static class EntityTypeProvider
    {
        /// <summary>
        /// Gets the entity type.
        /// </summary>
        /// <param name="entityTypeName">Name of the entity type.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException"></exception>
        public static EntityType GetEntityType(string entityTypeName)
        {
            // Matching against the nameof constants is exact and case-sensitive, so "orderentity"
            // matches none of them; because it lacks the exact "Entity" suffix it is retried as
            // "orderentityEntity", which also fails and throws. A null name matches no constant
            // and, since a type pattern never matches null, skips the suffix case as well and
            // lands in default.
            switch (entityTypeName)
            {
                // Each case pairs a nameof with the enum member of the same name, and nameof only
                // compiles while the entity class exists, so renaming or removing a class breaks
                // the build here instead of leaving a stale string. A new entity class needs its
                // own line here, or its name falls through to the exception.
                case nameof(ActionEntity): return EntityType.ActionEntity;
                case nameof(ActionFilterTriggerEntity): return EntityType.ActionFilterTriggerEntity;
                case nameof(ActionQueueEntity): return EntityType.ActionQueueEntity;
                case nameof(ActionQueueSelectionEntity): return EntityType.ActionQueueSelectionEntity;
                case nameof(ActionQueueStepEntity): return EntityType.ActionQueueStepEntity;
                case nameof(ActionTaskEntity): return EntityType.ActionTaskEntity;
                // Lookup does not depend on where a case sits among the constants, so a new entry
                // may go anywhere above the suffix case. Example: "AmazonOrder" matches nothing,
                // takes the suffix case, is retried as "AmazonOrderEntity" and returns
                // EntityType.AmazonOrderEntity on the next line.
                case nameof(AmazonASINEntity): return EntityType.AmazonASINEntity;
                case nameof(AmazonOrderEntity): return EntityType.AmazonOrderEntity;
                case nameof(AmazonOrderItemEntity): return EntityType.AmazonOrderItemEntity;
                case nameof(AmazonOrderSearchEntity): return EntityType.AmazonOrderSearchEntity;
                case nameof(AmazonSFPProfileEntity): return EntityType.AmazonSFPProfileEntity;
                case nameof(AmazonSFPServiceTypeEntity): return EntityType.AmazonSFPServiceTypeEntity;
                case nameof(AmazonSFPShipmentEntity): return EntityType.AmazonSFPShipmentEntity;
                case nameof(AmazonStoreEntity): return EntityType.AmazonStoreEntity;
                case nameof(AmazonSWAAccountEntity): return EntityType.AmazonSWAAccountEntity;
                case nameof(AmazonSWAProfileEntity): return EntityType.AmazonSWAProfileEntity;
                case nameof(AmazonSWAShipmentEntity): return EntityType.AmazonSWAShipmentEntity;
                case nameof(AmeriCommerceStoreEntity): return EntityType.AmeriCommerceStoreEntity;
                case nameof(AsendiaAccountEntity): return EntityType.AsendiaAccountEntity;
                case nameof(AsendiaProfileEntity): return EntityType.AsendiaProfileEntity;
                case nameof(AsendiaShipmentEntity): return EntityType.AsendiaShipmentEntity;
                // A name must match a whole constant, with no prefix matching: "AuditChange" is
                // retried as "AuditChangeEntity" and returns EntityType.AuditChangeEntity, never
                // the shorter AuditEntity above it.
                case nameof(AuditEntity): return EntityType.AuditEntity;
                case nameof(AuditChangeEntity): return EntityType.AuditChangeEntity;
                case nameof(AuditChangeDetailEntity): return EntityType.AuditChangeDetailEntity;
                case nameof(BestRateExcludedAccountEntity): return EntityType.BestRateExcludedAccountEntity;
                case nameof(BestRateProfileEntity): return EntityType.BestRateProfileEntity;
                case nameof(BestRateShipmentEntity): return EntityType.BestRateShipmentEntity;
                case nameof(BigCommerceOrderItemEntity): return EntityType.BigCommerceOrderItemEntity;
                case nameof(BigCommerceStoreEntity): return EntityType.BigCommerceStoreEntity;
                case nameof(BuyDotComOrderItemEntity): return EntityType.BuyDotComOrderItemEntity;
                case nameof(BuyDotComStoreEntity): return EntityType.BuyDotComStoreEntity;
                // Every variant of a channel needs its own case; here the order, order item, order
                // search and store names for ChannelAdvisor are all present, though only three of
                // them have a case in GetInheritanceRelationFactory.
                case nameof(ChannelAdvisorOrderEntity): return EntityType.ChannelAdvisorOrderEntity;
                case nameof(ChannelAdvisorOrderItemEntity): return EntityType.ChannelAdvisorOrderItemEntity;
                case nameof(ChannelAdvisorOrderSearchEntity): return EntityType.ChannelAdvisorOrderSearchEntity;
                case nameof(ChannelAdvisorStoreEntity): return EntityType.ChannelAdvisorStoreEntity;
                case nameof(ClickCartProOrderEntity): return EntityType.ClickCartProOrderEntity;
                case nameof(ClickCartProOrderSearchEntity): return EntityType.ClickCartProOrderSearchEntity;
                case nameof(CommerceInterfaceOrderEntity): return EntityType.CommerceInterfaceOrderEntity;
                case nameof(CommerceInterfaceOrderSearchEntity): return EntityType.CommerceInterfaceOrderSearchEntity;
                // Names without a channel prefix, such as ComputerEntity or CustomerEntity,
                // resolve the same way, since the switch compares the whole string and gives a
                // prefix no meaning of its own.
                case nameof(ComputerEntity): return EntityType.ComputerEntity;
                case nameof(ConfigurationEntity): return EntityType.ConfigurationEntity;
                case nameof(CustomerEntity): return EntityType.CustomerEntity;
                case nameof(DeviceEntity): return EntityType.DeviceEntity;
                case nameof(DhlEcommerceAccountEntity): return EntityType.DhlEcommerceAccountEntity;
                case nameof(DhlEcommerceProfileEntity): return EntityType.DhlEcommerceProfileEntity;
                case nameof(DhlEcommerceShipmentEntity): return EntityType.DhlEcommerceShipmentEntity;
                case nameof(DhlExpressAccountEntity): return EntityType.DhlExpressAccountEntity;
                case nameof(DhlExpressPackageEntity): return EntityType.DhlExpressPackageEntity;
                case nameof(DhlExpressProfileEntity): return EntityType.DhlExpressProfileEntity;
                case nameof(DhlExpressShipmentEntity): return EntityType.DhlExpressShipmentEntity;
                case nameof(DimensionsProfileEntity): return EntityType.DimensionsProfileEntity;
                case nameof(DownloadEntity): return EntityType.DownloadEntity;
                case nameof(DownloadDetailEntity): return EntityType.DownloadDetailEntity;
                // A name that contains another entity's name is not confused with it:
                // "EbayCombinedOrderRelation" becomes "EbayCombinedOrderRelationEntity" and lands
                // here, not on EbayOrderEntity on the next line.
                case nameof(EbayCombinedOrderRelationEntity): return EntityType.EbayCombinedOrderRelationEntity;
                case nameof(EbayOrderEntity): return EntityType.EbayOrderEntity;
                case nameof(EbayOrderItemEntity): return EntityType.EbayOrderItemEntity;
                case nameof(EbayOrderSearchEntity): return EntityType.EbayOrderSearchEntity;
                case nameof(EbayStoreEntity): return EntityType.EbayStoreEntity;
                case nameof(EmailAccountEntity): return EntityType.EmailAccountEntity;
                case nameof(EmailOutboundEntity): return EntityType.EmailOutboundEntity;
                case nameof(EmailOutboundRelationEntity): return EntityType.EmailOutboundRelationEntity;
                case nameof(EndiciaAccountEntity): return EntityType.EndiciaAccountEntity;
                case nameof(EndiciaProfileEntity): return EntityType.EndiciaProfileEntity;
                case nameof(EndiciaScanFormEntity): return EntityType.EndiciaScanFormEntity;
                case nameof(EndiciaShipmentEntity): return EntityType.EndiciaShipmentEntity;
                case nameof(EtsyOrderEntity): return EntityType.EtsyOrderEntity;
                case nameof(EtsyOrderItemEntity): return EntityType.EtsyOrderItemEntity;
                case nameof(EtsyStoreEntity): return EntityType.EtsyStoreEntity;
                case nameof(ExcludedPackageTypeEntity): return EntityType.ExcludedPackageTypeEntity;
                case nameof(ExcludedServiceTypeEntity): return EntityType.ExcludedServiceTypeEntity;
                case nameof(FedExAccountEntity): return EntityType.FedExAccountEntity;
                case nameof(FedExEndOfDayCloseEntity): return EntityType.FedExEndOfDayCloseEntity;
                case nameof(FedExPackageEntity): return EntityType.FedExPackageEntity;
                case nameof(FedExProfileEntity): return EntityType.FedExProfileEntity;
                case nameof(FedExProfilePackageEntity): return EntityType.FedExProfilePackageEntity;
                case nameof(FedExShipmentEntity): return EntityType.FedExShipmentEntity;
                // A suffix-less name is retried once: "FilterNodeContentDetail" becomes
                // "FilterNodeContentDetailEntity" and matches below, while a typo such as
                // "FilterNodeContentDetails" becomes "FilterNodeContentDetailsEntity", matches
                // nothing and throws ArgumentException.
                case nameof(FilterEntity): return EntityType.FilterEntity;
                case nameof(FilterLayoutEntity): return EntityType.FilterLayoutEntity;
                case nameof(FilterNodeEntity): return EntityType.FilterNodeEntity;
                case nameof(FilterNodeColumnSettingsEntity): return EntityType.FilterNodeColumnSettingsEntity;
                case nameof(FilterNodeContentEntity): return EntityType.FilterNodeContentEntity;
                case nameof(FilterNodeContentDetailEntity): return EntityType.FilterNodeContentDetailEntity;
                case nameof(FilterSequenceEntity): return EntityType.FilterSequenceEntity;
                case nameof(FtpAccountEntity): return EntityType.FtpAccountEntity;
                case nameof(GenericFileStoreEntity): return EntityType.GenericFileStoreEntity;
                case nameof(GenericModuleOrderEntity): return EntityType.GenericModuleOrderEntity;
                case nameof(GenericModuleOrderItemEntity): return EntityType.GenericModuleOrderItemEntity;
                case nameof(GenericModuleStoreEntity): return EntityType.GenericModuleStoreEntity;
                case nameof(GridColumnFormatEntity): return EntityType.GridColumnFormatEntity;
                case nameof(GridColumnLayoutEntity): return EntityType.GridColumnLayoutEntity;
                case nameof(GridColumnPositionEntity): return EntityType.GridColumnPositionEntity;
                case nameof(GrouponOrderEntity): return EntityType.GrouponOrderEntity;
                case nameof(GrouponOrderItemEntity): return EntityType.GrouponOrderItemEntity;
                case nameof(GrouponOrderSearchEntity): return EntityType.GrouponOrderSearchEntity;
                case nameof(GrouponStoreEntity): return EntityType.GrouponStoreEntity;
                case nameof(InfopiaOrderItemEntity): return EntityType.InfopiaOrderItemEntity;
                case nameof(InfopiaStoreEntity): return EntityType.InfopiaStoreEntity;
                case nameof(InsurancePolicyEntity): return EntityType.InsurancePolicyEntity;
                // Case matters in prefixes too: "IParcelAccountEntity" matches, while
                // "IparcelAccountEntity" already ends with "Entity", so it skips the retry and
                // throws at once.
                case nameof(IParcelAccountEntity): return EntityType.IParcelAccountEntity;
                case nameof(IParcelPackageEntity): return EntityType.IParcelPackageEntity;
                case nameof(IParcelProfileEntity): return EntityType.IParcelProfileEntity;
                case nameof(IParcelShipmentEntity): return EntityType.IParcelShipmentEntity;
                case nameof(JetOrderEntity): return EntityType.JetOrderEntity;
                case nameof(JetOrderItemEntity): return EntityType.JetOrderItemEntity;
                case nameof(JetOrderSearchEntity): return EntityType.JetOrderSearchEntity;
                case nameof(JetStoreEntity): return EntityType.JetStoreEntity;
                case nameof(LabelSheetEntity): return EntityType.LabelSheetEntity;
                case nameof(LemonStandOrderEntity): return EntityType.LemonStandOrderEntity;
                case nameof(LemonStandOrderItemEntity): return EntityType.LemonStandOrderItemEntity;
                case nameof(LemonStandOrderSearchEntity): return EntityType.LemonStandOrderSearchEntity;
                case nameof(LemonStandStoreEntity): return EntityType.LemonStandStoreEntity;
                case nameof(MagentoOrderEntity): return EntityType.MagentoOrderEntity;
                case nameof(MagentoOrderSearchEntity): return EntityType.MagentoOrderSearchEntity;
                case nameof(MagentoStoreEntity): return EntityType.MagentoStoreEntity;
                case nameof(MarketplaceAdvisorOrderEntity): return EntityType.MarketplaceAdvisorOrderEntity;
                case nameof(MarketplaceAdvisorOrderSearchEntity): return EntityType.MarketplaceAdvisorOrderSearchEntity;
                case nameof(MarketplaceAdvisorStoreEntity): return EntityType.MarketplaceAdvisorStoreEntity;
                case nameof(MivaOrderItemAttributeEntity): return EntityType.MivaOrderItemAttributeEntity;
                case nameof(MivaStoreEntity): return EntityType.MivaStoreEntity;
                case nameof(NetworkSolutionsOrderEntity): return EntityType.NetworkSolutionsOrderEntity;
                case nameof(NetworkSolutionsOrderSearchEntity): return EntityType.NetworkSolutionsOrderSearchEntity;
                case nameof(NetworkSolutionsStoreEntity): return EntityType.NetworkSolutionsStoreEntity;
                case nameof(NeweggOrderEntity): return EntityType.NeweggOrderEntity;
                case nameof(NeweggOrderItemEntity): return EntityType.NeweggOrderItemEntity;
                case nameof(NeweggStoreEntity): return EntityType.NeweggStoreEntity;
                case nameof(NoteEntity): return EntityType.NoteEntity;
                case nameof(ObjectLabelEntity): return EntityType.ObjectLabelEntity;
                case nameof(ObjectReferenceEntity): return EntityType.ObjectReferenceEntity;
                case nameof(OdbcStoreEntity): return EntityType.OdbcStoreEntity;
                case nameof(OnTracAccountEntity): return EntityType.OnTracAccountEntity;
                case nameof(OnTracProfileEntity): return EntityType.OnTracProfileEntity;
                case nameof(OnTracShipmentEntity): return EntityType.OnTracShipmentEntity;
                // OrderEntity is reached by the exact string or, through the suffix retry, by
                // "Order"; "OrderEntityEntity" does not reach it, because it ends with "Entity"
                // and so goes straight to default.
                case nameof(OrderEntity): return EntityType.OrderEntity;
                case nameof(OrderChargeEntity): return EntityType.OrderChargeEntity;
                case nameof(OrderItemEntity): return EntityType.OrderItemEntity;
                case nameof(OrderItemAttributeEntity): return EntityType.OrderItemAttributeEntity;
                case nameof(OrderMotionOrderEntity): return EntityType.OrderMotionOrderEntity;
                case nameof(OrderMotionOrderSearchEntity): return EntityType.OrderMotionOrderSearchEntity;
                case nameof(OrderMotionStoreEntity): return EntityType.OrderMotionStoreEntity;
                case nameof(OrderPaymentDetailEntity): return EntityType.OrderPaymentDetailEntity;
                case nameof(OrderSearchEntity): return EntityType.OrderSearchEntity;
                case nameof(OtherProfileEntity): return EntityType.OtherProfileEntity;
                case nameof(OtherShipmentEntity): return EntityType.OtherShipmentEntity;
                case nameof(OverstockOrderEntity): return EntityType.OverstockOrderEntity;
                case nameof(OverstockOrderItemEntity): return EntityType.OverstockOrderItemEntity;
                case nameof(OverstockOrderSearchEntity): return EntityType.OverstockOrderSearchEntity;
                case nameof(OverstockStoreEntity): return EntityType.OverstockStoreEntity;
                case nameof(PackageProfileEntity): return EntityType.PackageProfileEntity;
                case nameof(PayPalOrderEntity): return EntityType.PayPalOrderEntity;
                case nameof(PayPalOrderSearchEntity): return EntityType.PayPalOrderSearchEntity;
                case nameof(PayPalStoreEntity): return EntityType.PayPalStoreEntity;
                case nameof(PermissionEntity): return EntityType.PermissionEntity;
                case nameof(PickupScheduleHistoryEntity): return EntityType.PickupScheduleHistoryEntity;
                case nameof(PostalProfileEntity): return EntityType.PostalProfileEntity;
                case nameof(PostalShipmentEntity): return EntityType.PostalShipmentEntity;
                case nameof(PrintResultEntity): return EntityType.PrintResultEntity;
                case nameof(ProcessedShipmentEntity): return EntityType.ProcessedShipmentEntity;
                // The product names differ only after the shared "Product" prefix, and the
                // whole-string match keeps them apart: "ProductVariant" resolves to
                // ProductVariantEntity, not to ProductEntity or ProductVariantAliasEntity.
                case nameof(ProductEntity): return EntityType.ProductEntity;
                case nameof(ProductAttributeEntity): return EntityType.ProductAttributeEntity;
                case nameof(ProductBundleEntity): return EntityType.ProductBundleEntity;
                case nameof(ProductListItemEntity): return EntityType.ProductListItemEntity;
                case nameof(ProductVariantEntity): return EntityType.ProductVariantEntity;
                case nameof(ProductVariantAliasEntity): return EntityType.ProductVariantAliasEntity;
                case nameof(ProductVariantAttributeValueEntity): return EntityType.ProductVariantAttributeValueEntity;
                case nameof(ProStoresOrderEntity): return EntityType.ProStoresOrderEntity;
                case nameof(ProStoresOrderSearchEntity): return EntityType.ProStoresOrderSearchEntity;
                case nameof(ProStoresStoreEntity): return EntityType.ProStoresStoreEntity;
                case nameof(RakutenOrderEntity): return EntityType.RakutenOrderEntity;
                case nameof(RakutenOrderSearchEntity): return EntityType.RakutenOrderSearchEntity;
                case nameof(RakutenStoreEntity): return EntityType.RakutenStoreEntity;
                case nameof(ResourceEntity): return EntityType.ResourceEntity;
                case nameof(ScanFormBatchEntity): return EntityType.ScanFormBatchEntity;
                case nameof(SearchEntity): return EntityType.SearchEntity;
                case nameof(SearsOrderEntity): return EntityType.SearsOrderEntity;
                case nameof(SearsOrderItemEntity): return EntityType.SearsOrderItemEntity;
                case nameof(SearsOrderSearchEntity): return EntityType.SearsOrderSearchEntity;
                case nameof(SearsStoreEntity): return EntityType.SearsStoreEntity;
                case nameof(ServerMessageEntity): return EntityType.ServerMessageEntity;
                case nameof(ServerMessageSignoffEntity): return EntityType.ServerMessageSignoffEntity;
                case nameof(ServiceStatusEntity): return EntityType.ServiceStatusEntity;
                // This entry sits outside the alphabetical run around it; matching is unaffected,
                // because each constant is compared in full whatever its position.
                case nameof(DalvaVelManifestEntity): return EntityType.DalvaVelManifestEntity;
                case nameof(ShipmentEntity): return EntityType.ShipmentEntity;
                case nameof(ShipmentCustomsItemEntity): return EntityType.ShipmentCustomsItemEntity;
                case nameof(ShipmentReturnItemEntity): return EntityType.ShipmentReturnItemEntity;
                case nameof(ShippingDefaultsRuleEntity): return EntityType.ShippingDefaultsRuleEntity;
                case nameof(ShippingOriginEntity): return EntityType.ShippingOriginEntity;
                case nameof(ShippingPrintOutputEntity): return EntityType.ShippingPrintOutputEntity;
                case nameof(ShippingPrintOutputRuleEntity): return EntityType.ShippingPrintOutputRuleEntity;
                case nameof(ShippingProfileEntity): return EntityType.ShippingProfileEntity;
                case nameof(ShippingProviderRuleEntity): return EntityType.ShippingProviderRuleEntity;
                case nameof(ShippingSettingsEntity): return EntityType.ShippingSettingsEntity;
                case nameof(ShipSenseKnowledgebaseEntity): return EntityType.ShipSenseKnowledgebaseEntity;
                case nameof(ShopifyOrderEntity): return EntityType.ShopifyOrderEntity;
                case nameof(ShopifyOrderItemEntity): return EntityType.ShopifyOrderItemEntity;
                case nameof(ShopifyOrderSearchEntity): return EntityType.ShopifyOrderSearchEntity;
                case nameof(ShopifyStoreEntity): return EntityType.ShopifyStoreEntity;
                case nameof(ShopSiteStoreEntity): return EntityType.ShopSiteStoreEntity;
                case nameof(ShortcutEntity): return EntityType.ShortcutEntity;
                case nameof(SparkPayStoreEntity): return EntityType.SparkPayStoreEntity;
                case nameof(StatusPresetEntity): return EntityType.StatusPresetEntity;
                // A channel store name such as "ShopifyStore" resolves to ShopifyStoreEntity and
                // never to StoreEntity, since nothing here strips or matches part of a name.
                case nameof(StoreEntity): return EntityType.StoreEntity;
                case nameof(SystemDataEntity): return EntityType.SystemDataEntity;
                case nameof(TemplateEntity): return EntityType.TemplateEntity;
                case nameof(TemplateComputerSettingsEntity): return EntityType.TemplateComputerSettingsEntity;
                case nameof(TemplateFolderEntity): return EntityType.TemplateFolderEntity;
                case nameof(TemplateStoreSettingsEntity): return EntityType.TemplateStoreSettingsEntity;
                case nameof(TemplateUserSettingsEntity): return EntityType.TemplateUserSettingsEntity;
                case nameof(ThreeDCartOrderEntity): return EntityType.ThreeDCartOrderEntity;
                case nameof(ThreeDCartOrderItemEntity): return EntityType.ThreeDCartOrderItemEntity;
                case nameof(ThreeDCartOrderSearchEntity): return EntityType.ThreeDCartOrderSearchEntity;
                case nameof(ThreeDCartStoreEntity): return EntityType.ThreeDCartStoreEntity;
                case nameof(UpsAccountEntity): return EntityType.UpsAccountEntity;
                case nameof(UpsLetterRateEntity): return EntityType.UpsLetterRateEntity;
                // Long names follow the same rule: "UpsLocalRatingDeliveryAreaSurcharge" gains the
                // suffix and returns EntityType.UpsLocalRatingDeliveryAreaSurchargeEntity.
                case nameof(UpsLocalRatingDeliveryAreaSurchargeEntity): return EntityType.UpsLocalRatingDeliveryAreaSurchargeEntity;
                case nameof(UpsLocalRatingZoneEntity): return EntityType.UpsLocalRatingZoneEntity;
                case nameof(UpsLocalRatingZoneFileEntity): return EntityType.UpsLocalRatingZoneFileEntity;
                case nameof(UpsPackageEntity): return EntityType.UpsPackageEntity;
                case nameof(UpsPackageRateEntity): return EntityType.UpsPackageRateEntity;
                case nameof(UpsPricePerPoundEntity): return EntityType.UpsPricePerPoundEntity;
                case nameof(UpsProfileEntity): return EntityType.UpsProfileEntity;
                case nameof(UpsProfilePackageEntity): return EntityType.UpsProfilePackageEntity;
                case nameof(UpsRateSurchargeEntity): return EntityType.UpsRateSurchargeEntity;
                case nameof(UpsRateTableEntity): return EntityType.UpsRateTableEntity;
                case nameof(UpsShipmentEntity): return EntityType.UpsShipmentEntity;
                // UserEntity, UserColumnSettingsEntity and UserSettingsEntity share a prefix and
                // differ after it, which the whole-string match keeps apart.
                case nameof(UserEntity): return EntityType.UserEntity;
                case nameof(UserColumnSettingsEntity): return EntityType.UserColumnSettingsEntity;
                case nameof(UserSettingsEntity): return EntityType.UserSettingsEntity;
                case nameof(UspsAccountEntity): return EntityType.UspsAccountEntity;
                case nameof(UspsProfileEntity): return EntityType.UspsProfileEntity;
                case nameof(UspsScanFormEntity): return EntityType.UspsScanFormEntity;
                case nameof(UspsShipmentEntity): return EntityType.UspsShipmentEntity;
                case nameof(ValidatedAddressEntity): return EntityType.ValidatedAddressEntity;
                case nameof(VersionSignoffEntity): return EntityType.VersionSignoffEntity;
                case nameof(VolusionStoreEntity): return EntityType.VolusionStoreEntity;
                case nameof(WalmartOrderEntity): return EntityType.WalmartOrderEntity;
                case nameof(WalmartOrderItemEntity): return EntityType.WalmartOrderItemEntity;
                case nameof(WalmartOrderSearchEntity): return EntityType.WalmartOrderSearchEntity;
                case nameof(WalmartStoreEntity): return EntityType.WalmartStoreEntity;
                case nameof(WorldShipGoodsEntity): return EntityType.WorldShipGoodsEntity;
                case nameof(WorldShipPackageEntity): return EntityType.WorldShipPackageEntity;
                case nameof(WorldShipProcessedEntity): return EntityType.WorldShipProcessedEntity;
                case nameof(WorldShipShipmentEntity): return EntityType.WorldShipShipmentEntity;
                case nameof(YahooOrderEntity): return EntityType.YahooOrderEntity;
                case nameof(YahooOrderItemEntity): return EntityType.YahooOrderItemEntity;
                case nameof(YahooOrderSearchEntity): return EntityType.YahooOrderSearchEntity;
                case nameof(YahooProductEntity): return EntityType.YahooProductEntity;
                // Last constant case; any name not listed above reaches the suffix case or the
                // default below.
                case nameof(YahooStoreEntity): return EntityType.YahooStoreEntity;
                // the model's fields name their entity without the suffix
                case string name when !name.EndsWith("Entity"): return GetEntityType(name + "Entity");
                // Reached by null, by names that end in "Entity" but match no constant, and by the
                // retried form of a suffix-less name that still matches nothing. The retried name
                // always ends in "Entity", so the suffix case cannot fire again and the recursion
                // stops after one extra call.
                default:
                    // GetSystemType(string) and CreateEntity let this exception pass through, so
                    // an unknown name fails there before any entity is created.
                    throw new ArgumentException("entityTypeName");
            }
        }

        /// <summary>
        /// Gets the name of the entity type.
        /// </summary>
        /// <param name="entityType">Type of the entity.</param>
        /// <returns></returns>
        public static string GetEntityTypeName(EntityType entityType)
        {
            // A new entity instance is created on each call only to read its LLBLGenProEntityName,
            // so callers that look up names in a loop pay one allocation per lookup.
            return GeneralEntityFactory.Create(entityType).LLBLGenProEntityName;
        }

        /// <summary>
        /// Gets the system type of the entity type
        /// </summary>
        /// <param name="entityTypeName">Name of the entity type.</param>
        /// <returns></returns>
        public static Type GetSystemType(string entityTypeName)
        {
            // Two-step lookup: the name goes through GetEntityType, which also accepts the
            // suffix-less form, and the overload below then instantiates the type. An unknown name
            // throws ArgumentException before anything is created. Example: "Note" becomes
            // EntityType.NoteEntity, then the runtime type of the instance the factory returns for
            // it.
            return GetSystemType(GetEntityType(entityTypeName));
        }

        /// <summary>
        /// Gets the system type of the entity type
        /// </summary>
        /// <param name="entityType">Type of the entity.</param>
        /// <returns></returns>
        public static Type GetSystemType(EntityType entityType)
        {
            // The type comes from a real instance and not from a static table, so it is whatever
            // class GeneralEntityFactory.Create returns for the value; each call creates and then
            // discards one entity.
            return GeneralEntityFactory.Create(entityType).GetType();
        }

        /// <summary>
        /// Creates the entity of the specified type
        /// </summary>
        public static IEntity2 CreateEntity(string entityTypeName)
        {
            // Each call returns a separate instance from the factory, and the name rules of
            // GetEntityType apply, so "Customer" and "CustomerEntity" give the same kind of
            // entity, while an unknown name throws before the factory is called.
            return GeneralEntityFactory.Create(GetEntityType(entityTypeName));
        }

        /// <summary>
        /// Given an entity type get an appropriate IRelationFactory for it for branching grand parent types
        /// </summary>
        public static IRelationFactory GetInheritanceRelationFactory(EntityType entityType)
        {
            // Only the entity types listed here have a relations object; any other value throws,
            // including many that GetEntityType resolves. Each match returns a new instance, so
            // callers never share a relations object.
            switch (entityType)
            {
                // Amazon order, order item and store map to their own relations classes, while
                // AmazonASINEntity, AmazonOrderSearchEntity and the AmazonSFP and AmazonSWA types
                // have no case and throw.
                case EntityType.AmazonOrderEntity: return new RelationClasses.AmazonOrderRelations();
                case EntityType.AmazonOrderItemEntity: return new RelationClasses.AmazonOrderItemRelations();
                case EntityType.AmazonStoreEntity: return new RelationClasses.AmazonStoreRelations();
                // AmeriCommerce appears only with its store; GetEntityType knows no AmeriCommerce
                // order name either, so this case is its whole mapping.
                case EntityType.AmeriCommerceStoreEntity: return new RelationClasses.AmeriCommerceStoreRelations();
                // BigCommerce and BuyDotCom each get order item and store cases, the same two
                // names GetEntityType knows for them.
                case EntityType.BigCommerceOrderItemEntity: return new RelationClasses.BigCommerceOrderItemRelations();
                case EntityType.BigCommerceStoreEntity: return new RelationClasses.BigCommerceStoreRelations();
                case EntityType.BuyDotComOrderItemEntity: return new RelationClasses.BuyDotComOrderItemRelations();
                case EntityType.BuyDotComStoreEntity: return new RelationClasses.BuyDotComStoreRelations();
                // ChannelAdvisor order, order item and store are listed;
                // ChannelAdvisorOrderSearchEntity is not and gives "The entity type
                // 'ChannelAdvisorOrderSearchEntity' has no parent".
                case EntityType.ChannelAdvisorOrderEntity: return new RelationClasses.ChannelAdvisorOrderRelations();
                case EntityType.ChannelAdvisorOrderItemEntity: return new RelationClasses.ChannelAdvisorOrderItemRelations();
                case EntityType.ChannelAdvisorStoreEntity: return new RelationClasses.ChannelAdvisorStoreRelations();
                // ClickCartPro and CommerceInterface appear with their order types only; their
                // order search types have no case and throw.
                case EntityType.ClickCartProOrderEntity: return new RelationClasses.ClickCartProOrderRelations();
                case EntityType.CommerceInterfaceOrderEntity: return new RelationClasses.CommerceInterfaceOrderRelations();
                // eBay order, order item and store are listed; EbayCombinedOrderRelationEntity and
                // EbayOrderSearchEntity fall to default.
                case EntityType.EbayOrderEntity: return new RelationClasses.EbayOrderRelations();
                case EntityType.EbayOrderItemEntity: return new RelationClasses.EbayOrderItemRelations();
                case EntityType.EbayStoreEntity: return new RelationClasses.EbayStoreRelations();
                case EntityType.EtsyOrderEntity: return new RelationClasses.EtsyOrderRelations();
                case EntityType.EtsyOrderItemEntity: return new RelationClasses.EtsyOrderItemRelations();
                case EntityType.EtsyStoreEntity: return new RelationClasses.EtsyStoreRelations();
                // FedExProfilePackageEntity is the only FedEx type listed; FedExShipmentEntity,
                // FedExPackageEntity and the other FedEx types throw. Example: FedExPackageEntity
                // gives "The entity type 'FedExPackageEntity' has no parent".
                case EntityType.FedExProfilePackageEntity: return new RelationClasses.FedExProfilePackageRelations();
                // The Generic file store and Generic module types are listed separately, each with
                // its own relations class.
                case EntityType.GenericFileStoreEntity: return new RelationClasses.GenericFileStoreRelations();
                case EntityType.GenericModuleOrderEntity: return new RelationClasses.GenericModuleOrderRelations();
                case EntityType.GenericModuleOrderItemEntity: return new RelationClasses.GenericModuleOrderItemRelations();
                case EntityType.GenericModuleStoreEntity: return new RelationClasses.GenericModuleStoreRelations();
                // Groupon, Infopia and Jet follow the same pattern of order, order item and store
                // cases where GetEntityType has those names; Infopia has no order name there and
                // so appears with order item and store only.
                case EntityType.GrouponOrderEntity: return new RelationClasses.GrouponOrderRelations();
                case EntityType.GrouponOrderItemEntity: return new RelationClasses.GrouponOrderItemRelations();
                case EntityType.GrouponStoreEntity: return new RelationClasses.GrouponStoreRelations();
                case EntityType.InfopiaOrderItemEntity: return new RelationClasses.InfopiaOrderItemRelations();
                case EntityType.InfopiaStoreEntity: return new RelationClasses.InfopiaStoreRelations();
                case EntityType.JetOrderEntity: return new RelationClasses.JetOrderRelations();
                case EntityType.JetOrderItemEntity: return new RelationClasses.JetOrderItemRelations();
                case EntityType.JetStoreEntity: return new RelationClasses.JetStoreRelations();
                case EntityType.LemonStandOrderEntity: return new RelationClasses.LemonStandOrderRelations();
                case EntityType.LemonStandOrderItemEntity: return new RelationClasses.LemonStandOrderItemRelations();
                case EntityType.LemonStandStoreEntity: return new RelationClasses.LemonStandStoreRelations();
                // Magento appears with order and store but no order item, matching the names
                // GetEntityType has for it; MagentoOrderSearchEntity throws.
                case EntityType.MagentoOrderEntity: return new RelationClasses.MagentoOrderRelations();
                case EntityType.MagentoStoreEntity: return new RelationClasses.MagentoStoreRelations();
                case EntityType.MarketplaceAdvisorOrderEntity: return new RelationClasses.MarketplaceAdvisorOrderRelations();
                case EntityType.MarketplaceAdvisorStoreEntity: return new RelationClasses.MarketplaceAdvisorStoreRelations();
                // Miva appears with its order item attribute and store types; no Miva order name
                // is mapped in GetEntityType.
                case EntityType.MivaOrderItemAttributeEntity: return new RelationClasses.MivaOrderItemAttributeRelations();
                case EntityType.MivaStoreEntity: return new RelationClasses.MivaStoreRelations();
                case EntityType.NetworkSolutionsOrderEntity: return new RelationClasses.NetworkSolutionsOrderRelations();
                case EntityType.NetworkSolutionsStoreEntity: return new RelationClasses.NetworkSolutionsStoreRelations();
                case EntityType.NeweggOrderEntity: return new RelationClasses.NeweggOrderRelations();
                case EntityType.NeweggOrderItemEntity: return new RelationClasses.NeweggOrderItemRelations();
                case EntityType.NeweggStoreEntity: return new RelationClasses.NeweggStoreRelations();
                // OdbcStoreEntity is listed on its own, with no Odbc order types in either switch.
                case EntityType.OdbcStoreEntity: return new RelationClasses.OdbcStoreRelations();
                // The general OrderEntity, OrderItemEntity and OrderItemAttributeEntity get
                // relations objects alongside the channel types, while OrderChargeEntity,
                // OrderPaymentDetailEntity and OrderSearchEntity are not listed and throw.
                case EntityType.OrderEntity: return new RelationClasses.OrderRelations();
                case EntityType.OrderItemEntity: return new RelationClasses.OrderItemRelations();
                case EntityType.OrderItemAttributeEntity: return new RelationClasses.OrderItemAttributeRelations();
                case EntityType.OrderMotionOrderEntity: return new RelationClasses.OrderMotionOrderRelations();
                case EntityType.OrderMotionStoreEntity: return new RelationClasses.OrderMotionStoreRelations();
                case EntityType.OverstockOrderEntity: return new RelationClasses.OverstockOrderRelations();
                case EntityType.OverstockOrderItemEntity: return new RelationClasses.OverstockOrderItemRelations();
                case EntityType.OverstockStoreEntity: return new RelationClasses.OverstockStoreRelations();
                // PackageProfileEntity is listed, while DimensionsProfileEntity and
                // ShippingProfileEntity are not, so callers passing those get the exception.
                case EntityType.PackageProfileEntity: return new RelationClasses.PackageProfileRelations();
                case EntityType.PayPalOrderEntity: return new RelationClasses.PayPalOrderRelations();
                case EntityType.PayPalStoreEntity: return new RelationClasses.PayPalStoreRelations();
                case EntityType.ProStoresOrderEntity: return new RelationClasses.ProStoresOrderRelations();
                case EntityType.ProStoresStoreEntity: return new RelationClasses.ProStoresStoreRelations();
                case EntityType.RakutenOrderEntity: return new RelationClasses.RakutenOrderRelations();
                case EntityType.RakutenStoreEntity: return new RelationClasses.RakutenStoreRelations();
                // Sears and Shopify follow the order, order item and store pattern, while their
                // order search types have no case and throw.
                case EntityType.SearsOrderEntity: return new RelationClasses.SearsOrderRelations();
                case EntityType.SearsOrderItemEntity: return new RelationClasses.SearsOrderItemRelations();
                case EntityType.SearsStoreEntity: return new RelationClasses.SearsStoreRelations();
                case EntityType.ShopifyOrderEntity: return new RelationClasses.ShopifyOrderRelations();
                case EntityType.ShopifyOrderItemEntity: return new RelationClasses.ShopifyOrderItemRelations();
                case EntityType.ShopifyStoreEntity: return new RelationClasses.ShopifyStoreRelations();
                // ShopSite and SparkPay appear with their stores only.
                case EntityType.ShopSiteStoreEntity: return new RelationClasses.ShopSiteStoreRelations();
                case EntityType.SparkPayStoreEntity: return new RelationClasses.SparkPayStoreRelations();
                // StoreEntity itself is listed, so the general store type gets a relations object
                // alongside the channel stores.
                case EntityType.StoreEntity: return new RelationClasses.StoreRelations();
                case EntityType.ThreeDCartOrderEntity: return new RelationClasses.ThreeDCartOrderRelations();
                case EntityType.ThreeDCartOrderItemEntity: return new RelationClasses.ThreeDCartOrderItemRelations();
                case EntityType.ThreeDCartStoreEntity: return new RelationClasses.ThreeDCartStoreRelations();
                // UpsProfilePackageEntity, like FedExProfilePackageEntity above, is the only type
                // of its carrier listed; UpsShipmentEntity and the UPS rating types throw.
                case EntityType.UpsProfilePackageEntity: return new RelationClasses.UpsProfilePackageRelations();
                // Volusion appears with its store only, while Walmart and Yahoo below follow the
                // order, order item and store pattern; YahooProductEntity and the search types
                // throw.
                case EntityType.VolusionStoreEntity: return new RelationClasses.VolusionStoreRelations();
                case EntityType.WalmartOrderEntity: return new RelationClasses.WalmartOrderRelations();
                case EntityType.WalmartOrderItemEntity: return new RelationClasses.WalmartOrderItemRelations();
                case EntityType.WalmartStoreEntity: return new RelationClasses.WalmartStoreRelations();
                case EntityType.YahooOrderEntity: return new RelationClasses.YahooOrderRelations();
                case EntityType.YahooOrderItemEntity: return new RelationClasses.YahooOrderItemRelations();
                case EntityType.YahooStoreEntity: return new RelationClasses.YahooStoreRelations();
                // Reached by every value not listed above, including all shipment and account
                // types and every profile type except PackageProfileEntity and the two profile
                // package types.
                default:
                    // The enum value is formatted by its name, so EntityType.NoteEntity yields
                    // "The entity type 'NoteEntity' has no parent"; the same wording is used for
                    // every unlisted value.
                    throw new ArgumentException(String.Format("The entity type '{0}' has no parent", entityType));
            }
        }

    }
}
