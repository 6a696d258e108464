using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Creates the queries of the model: an entity query per entity type, and dynamic queries.</summary>
	public partial class QueryFactory
	{
		/// <summary>A query for entities of the given type.</summary>
		public EntityQuery<TEntity> Create<TEntity>() where TEntity : IEntityCore => new EntityQuery<TEntity>();

		/// <summary>A dynamic query (its projection is given with Select).</summary>
		public DynamicQuery Create() => new DynamicQuery();

		public EntityQuery<ActionQueueEntity> ActionQueue => Create<ActionQueueEntity>();
		public EntityQuery<ActionQueueStepEntity> ActionQueueStep => Create<ActionQueueStepEntity>();
		public EntityQuery<ActionTaskEntity> ActionTask => Create<ActionTaskEntity>();
		public EntityQuery<AmazonOrderEntity> AmazonOrder => Create<AmazonOrderEntity>();
		public EntityQuery<AmazonSFPServiceTypeEntity> AmazonSFPServiceType => Create<AmazonSFPServiceTypeEntity>();
		public EntityQuery<AmazonSFPShipmentEntity> AmazonSFPShipment => Create<AmazonSFPShipmentEntity>();
		public EntityQuery<AmazonSWAShipmentEntity> AmazonSWAShipment => Create<AmazonSWAShipmentEntity>();
		public EntityQuery<AsendiaAccountEntity> AsendiaAccount => Create<AsendiaAccountEntity>();
		public EntityQuery<AsendiaProfileEntity> AsendiaProfile => Create<AsendiaProfileEntity>();
		public EntityQuery<AsendiaShipmentEntity> AsendiaShipment => Create<AsendiaShipmentEntity>();
		public EntityQuery<AuditEntity> Audit => Create<AuditEntity>();
		public EntityQuery<BestRateExcludedAccountEntity> BestRateExcludedAccount => Create<BestRateExcludedAccountEntity>();
		public EntityQuery<BestRateShipmentEntity> BestRateShipment => Create<BestRateShipmentEntity>();
		public EntityQuery<CarrierAccountEntity> CarrierAccount => Create<CarrierAccountEntity>();
		public EntityQuery<CarrierEntity> Carrier => Create<CarrierEntity>();
		public EntityQuery<CarrierSettingsAdviserEntity> CarrierSettingsAdviser => Create<CarrierSettingsAdviserEntity>();
		public EntityQuery<CarrierSettingsAdviserExclusionEntity> CarrierSettingsAdviserExclusion => Create<CarrierSettingsAdviserExclusionEntity>();
		public EntityQuery<CarrierSettingsAdviserHistoryEntity> CarrierSettingsAdviserHistory => Create<CarrierSettingsAdviserHistoryEntity>();
		public EntityQuery<ChannelAdvisorStoreEntity> ChannelAdvisorStore => Create<ChannelAdvisorStoreEntity>();
		public EntityQuery<ConfigurationEntity> Configuration => Create<ConfigurationEntity>();
		public EntityQuery<CustomerEntity> Customer => Create<CustomerEntity>();
		public EntityQuery<DhlEcommerceAccountEntity> DhlEcommerceAccount => Create<DhlEcommerceAccountEntity>();
		public EntityQuery<DhlEcommerceShipmentEntity> DhlEcommerceShipment => Create<DhlEcommerceShipmentEntity>();
		public EntityQuery<DhlExpressAccountEntity> DhlExpressAccount => Create<DhlExpressAccountEntity>();
		public EntityQuery<DhlExpressProfileEntity> DhlExpressProfile => Create<DhlExpressProfileEntity>();
		public EntityQuery<DhlExpressShipmentEntity> DhlExpressShipment => Create<DhlExpressShipmentEntity>();
		public EntityQuery<EbayOrderEntity> EbayOrder => Create<EbayOrderEntity>();
		public EntityQuery<EmailOutboundEntity> EmailOutbound => Create<EmailOutboundEntity>();
		public EntityQuery<EndiciaAccountEntity> EndiciaAccount => Create<EndiciaAccountEntity>();
		public EntityQuery<EndiciaShipmentEntity> EndiciaShipment => Create<EndiciaShipmentEntity>();
		public EntityQuery<EtsyOrderEntity> EtsyOrder => Create<EtsyOrderEntity>();
		public EntityQuery<ExcludedPackageTypeEntity> ExcludedPackageType => Create<ExcludedPackageTypeEntity>();
		public EntityQuery<ExcludedServiceTypeEntity> ExcludedServiceType => Create<ExcludedServiceTypeEntity>();
		public EntityQuery<FedExAccountEntity> FedExAccount => Create<FedExAccountEntity>();
		public EntityQuery<FedExShipmentEntity> FedExShipment => Create<FedExShipmentEntity>();
		public EntityQuery<FilterEntity> Filter => Create<FilterEntity>();
		public EntityQuery<FilterNodeColumnSettingsEntity> FilterNodeColumnSettings => Create<FilterNodeColumnSettingsEntity>();
		public EntityQuery<FilterNodeEntity> FilterNode => Create<FilterNodeEntity>();
		public EntityQuery<FilterSequenceEntity> FilterSequence => Create<FilterSequenceEntity>();
		public EntityQuery<GenericModuleStoreEntity> GenericModuleStore => Create<GenericModuleStoreEntity>();
		public EntityQuery<GridColumnPositionEntity> GridColumnPosition => Create<GridColumnPositionEntity>();
		public EntityQuery<GrouponOrderEntity> GrouponOrder => Create<GrouponOrderEntity>();
		public EntityQuery<GrouponOrderItemEntity> GrouponOrderItem => Create<GrouponOrderItemEntity>();
		public EntityQuery<InsurancePolicyEntity> InsurancePolicy => Create<InsurancePolicyEntity>();
		public EntityQuery<JetOrderSearchEntity> JetOrderSearch => Create<JetOrderSearchEntity>();
		public EntityQuery<LabelSheetEntity> LabelSheet => Create<LabelSheetEntity>();
		public EntityQuery<LemonStandOrderEntity> LemonStandOrder => Create<LemonStandOrderEntity>();
		public EntityQuery<LemonStandOrderItemEntity> LemonStandOrderItem => Create<LemonStandOrderItemEntity>();
		public EntityQuery<LemonStandOrderSearchEntity> LemonStandOrderSearch => Create<LemonStandOrderSearchEntity>();
		public EntityQuery<MagentoOrderSearchEntity> MagentoOrderSearch => Create<MagentoOrderSearchEntity>();
		public EntityQuery<MarketplaceAdvisorOrderSearchEntity> MarketplaceAdvisorOrderSearch => Create<MarketplaceAdvisorOrderSearchEntity>();
		public EntityQuery<MivaOrderItemAttributeEntity> MivaOrderItemAttribute => Create<MivaOrderItemAttributeEntity>();
		public EntityQuery<NetworkSolutionsOrderEntity> NetworkSolutionsOrder => Create<NetworkSolutionsOrderEntity>();
		public EntityQuery<NetworkSolutionsOrderSearchEntity> NetworkSolutionsOrderSearch => Create<NetworkSolutionsOrderSearchEntity>();
		public EntityQuery<NeweggStoreEntity> NeweggStore => Create<NeweggStoreEntity>();
		public EntityQuery<OnTracAccountEntity> OnTracAccount => Create<OnTracAccountEntity>();
		public EntityQuery<OnTracProfileEntity> OnTracProfile => Create<OnTracProfileEntity>();
		public EntityQuery<OnTracShipmentEntity> OnTracShipment => Create<OnTracShipmentEntity>();
		public EntityQuery<OrderChargeEntity> OrderCharge => Create<OrderChargeEntity>();
		public EntityQuery<OrderEntity> Order => Create<OrderEntity>();
		public EntityQuery<OrderItemEntity> OrderItem => Create<OrderItemEntity>();
		public EntityQuery<OtherShipmentEntity> OtherShipment => Create<OtherShipmentEntity>();
		public EntityQuery<PackageProfileEntity> PackageProfile => Create<PackageProfileEntity>();
		public EntityQuery<PostalProfileEntity> PostalProfile => Create<PostalProfileEntity>();
		public EntityQuery<PostalShipmentEntity> PostalShipment => Create<PostalShipmentEntity>();
		public EntityQuery<ProcessedShipmentEntity> ProcessedShipment => Create<ProcessedShipmentEntity>();
		public EntityQuery<ProductEntity> Product => Create<ProductEntity>();
		public EntityQuery<ProductVariantEntity> ProductVariant => Create<ProductVariantEntity>();
		public EntityQuery<ResourceEntity> Resource => Create<ResourceEntity>();
		public EntityQuery<ScanFormBatchEntity> ScanFormBatch => Create<ScanFormBatchEntity>();
		public EntityQuery<SearchEntity> Search => Create<SearchEntity>();
		public EntityQuery<ServerMessageEntity> ServerMessage => Create<ServerMessageEntity>();
		public EntityQuery<ServiceStatusEntity> ServiceStatus => Create<ServiceStatusEntity>();
		public EntityQuery<ShipmentCustomsItemEntity> ShipmentCustomsItem => Create<ShipmentCustomsItemEntity>();
		public EntityQuery<ShipmentEntity> Shipment => Create<ShipmentEntity>();
		public EntityQuery<ShipmentReturnItemEntity> ShipmentReturnItem => Create<ShipmentReturnItemEntity>();
		public EntityQuery<ShippingOriginEntity> ShippingOrigin => Create<ShippingOriginEntity>();
		public EntityQuery<ShippingSettingsEntity> ShippingSettings => Create<ShippingSettingsEntity>();
		public EntityQuery<ShortcutEntity> Shortcut => Create<ShortcutEntity>();
		public EntityQuery<StatusPresetEntity> StatusPreset => Create<StatusPresetEntity>();
		public EntityQuery<StoreEntity> Store => Create<StoreEntity>();
		public EntityQuery<SystemDataEntity> SystemData => Create<SystemDataEntity>();
		public EntityQuery<TemplateEntity> Template => Create<TemplateEntity>();
		public EntityQuery<TemplateFolderEntity> TemplateFolder => Create<TemplateFolderEntity>();
		public EntityQuery<TemplateStoreSettingsEntity> TemplateStoreSettings => Create<TemplateStoreSettingsEntity>();
		public EntityQuery<TemplateUserSettingsEntity> TemplateUserSettings => Create<TemplateUserSettingsEntity>();
		public EntityQuery<ThreeDCartOrderSearchEntity> ThreeDCartOrderSearch => Create<ThreeDCartOrderSearchEntity>();
		public EntityQuery<UpsAccountEntity> UpsAccount => Create<UpsAccountEntity>();
		public EntityQuery<UpsLetterRateEntity> UpsLetterRate => Create<UpsLetterRateEntity>();
		public EntityQuery<UpsLocalRatingZoneEntity> UpsLocalRatingZone => Create<UpsLocalRatingZoneEntity>();
		public EntityQuery<UpsPackageRateEntity> UpsPackageRate => Create<UpsPackageRateEntity>();
		public EntityQuery<UpsPricePerPoundEntity> UpsPricePerPound => Create<UpsPricePerPoundEntity>();
		public EntityQuery<UpsProfilePackageEntity> UpsProfilePackage => Create<UpsProfilePackageEntity>();
		public EntityQuery<UpsRateTableEntity> UpsRateTable => Create<UpsRateTableEntity>();
		public EntityQuery<UpsShipmentEntity> UpsShipment => Create<UpsShipmentEntity>();
		public EntityQuery<UserColumnSettingsEntity> UserColumnSettings => Create<UserColumnSettingsEntity>();
		public EntityQuery<UserEntity> User => Create<UserEntity>();
		public EntityQuery<UserSettingsEntity> UserSettings => Create<UserSettingsEntity>();
		public EntityQuery<UspsAccountEntity> UspsAccount => Create<UspsAccountEntity>();
		public EntityQuery<UspsProfileEntity> UspsProfile => Create<UspsProfileEntity>();
		public EntityQuery<UspsScanFormEntity> UspsScanForm => Create<UspsScanFormEntity>();
		public EntityQuery<UspsShipmentEntity> UspsShipment => Create<UspsShipmentEntity>();
		public EntityQuery<ValidatedAddressEntity> ValidatedAddress => Create<ValidatedAddressEntity>();
		public EntityQuery<VersionSignoffEntity> VersionSignoff => Create<VersionSignoffEntity>();
		public EntityQuery<WorldShipShipmentEntity> WorldShipShipment => Create<WorldShipShipmentEntity>();
		public EntityQuery<YahooOrderSearchEntity> YahooOrderSearch => Create<YahooOrderSearchEntity>();
		public EntityQuery<YahooProductEntity> YahooProduct => Create<YahooProductEntity>();
	}
}
