/*
 * Turns an EntityType value into a newly created entity object. A switch maps the value to a
 * matching per-type factory, creates that factory on the spot, and then calls the factory's Create
 * to build the entity, which is returned as IEntity2. A value with no matching case leaves the
 * factory null, and the method returns null instead of throwing. EntityFactoryFactory's static
 * constructor calls Create once for every EntityType member and caches each entity's own factory
 * under the entity's runtime type; its GetFactory(EntityType) overload calls Create again on every
 * lookup just to learn that type. Everything here is local to the call, so calls have no required
 * order.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>
	/// Factory to create new entity objects using the Factory classes
	/// </summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>
		/// Creates the new entity based on entityTypeToCreate. Creates the entity objects using the proper factory class.
		/// </summary>
		/// <param name="entityTypeToCreate">Type to create.</param>
		/// <returns>Created EntityBase object of type EntityType.</returns>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// Starts as null so that a value matching none of the labels below leaves it unset,
			// for example an integer cast to EntityType. The check before the final Create then
			// turns that into a null result. Example: if (EntityType)100000 matches no label, the
			// switch assigns nothing, the guard fails and the method returns null.
			IEntityFactory2 factoryToUse = null;
			// The switch has no default branch, so an unmatched value falls out silently rather
			// than raising an exception, and every member of EntityType needs its own case here.
			// If one is left out, EntityFactoryFactory's static constructor gets null back and
			// calls GetType() on it. That throws NullReferenceException, and the runtime reports
			// it as TypeInitializationException on every later use of that class.
			switch(entityTypeToCreate)
			{
				// Each case builds a new factory object on every call, and nothing here keeps or
				// reuses it. So a thousand calls for the same value allocate a thousand factories
				// as well as a thousand entities. The factories that EntityFactoryFactory caches
				// are not these but the ones each created entity reports through
				// GetEntityFactory().
				case EntityType.ActionEntity:
					factoryToUse = new ActionEntityFactory();
					// Every case ends in break because C# forbids falling from one non-empty case
					// into the next. A missing break is a compile error, so a case cannot silently
					// end up with the factory of the case below it.
					break;
				case EntityType.ActionFilterTriggerEntity:
					factoryToUse = new ActionFilterTriggerEntityFactory();
					break;
				case EntityType.ActionQueueEntity:
					factoryToUse = new ActionQueueEntityFactory();
					break;
				case EntityType.ActionQueueSelectionEntity:
					factoryToUse = new ActionQueueSelectionEntityFactory();
					break;
				case EntityType.ActionQueueStepEntity:
					factoryToUse = new ActionQueueStepEntityFactory();
					break;
				case EntityType.ActionTaskEntity:
					factoryToUse = new ActionTaskEntityFactory();
					break;
				// The entity each case produces must have a runtime type that no other case
				// produces. EntityFactoryFactory adds every result with Dictionary.Add keyed on
				// GetType(), and two members yielding the same class would throw ArgumentException
				// inside its static constructor.
				case EntityType.AmazonASINEntity:
					factoryToUse = new AmazonASINEntityFactory();
					break;
				case EntityType.AmazonOrderEntity:
					factoryToUse = new AmazonOrderEntityFactory();
					break;
				case EntityType.AmazonOrderItemEntity:
					factoryToUse = new AmazonOrderItemEntityFactory();
					break;
				case EntityType.AmazonOrderSearchEntity:
					factoryToUse = new AmazonOrderSearchEntityFactory();
					break;
				case EntityType.AmazonSFPProfileEntity:
					factoryToUse = new AmazonSFPProfileEntityFactory();
					break;
				case EntityType.AmazonSFPServiceTypeEntity:
					factoryToUse = new AmazonSFPServiceTypeEntityFactory();
					break;
				case EntityType.AmazonSFPShipmentEntity:
					factoryToUse = new AmazonSFPShipmentEntityFactory();
					break;
				case EntityType.AmazonStoreEntity:
					factoryToUse = new AmazonStoreEntityFactory();
					break;
				case EntityType.AmazonSWAAccountEntity:
					factoryToUse = new AmazonSWAAccountEntityFactory();
					break;
				case EntityType.AmazonSWAProfileEntity:
					factoryToUse = new AmazonSWAProfileEntityFactory();
					break;
				case EntityType.AmazonSWAShipmentEntity:
					factoryToUse = new AmazonSWAShipmentEntityFactory();
					break;
				case EntityType.AmeriCommerceStoreEntity:
					factoryToUse = new AmeriCommerceStoreEntityFactory();
					break;
				case EntityType.AsendiaAccountEntity:
					factoryToUse = new AsendiaAccountEntityFactory();
					break;
				case EntityType.AsendiaProfileEntity:
					factoryToUse = new AsendiaProfileEntityFactory();
					break;
				case EntityType.AsendiaShipmentEntity:
					factoryToUse = new AsendiaShipmentEntityFactory();
					break;
				// Example trace: Create(EntityType.AuditEntity) lands here and assigns a new
				// AuditEntityFactory. The break leaves the switch, the null check passes, and that
				// factory's Create() returns the new audit entity, which the caller receives typed
				// only as IEntity2.
				case EntityType.AuditEntity:
					factoryToUse = new AuditEntityFactory();
					break;
				case EntityType.AuditChangeEntity:
					factoryToUse = new AuditChangeEntityFactory();
					break;
				case EntityType.AuditChangeDetailEntity:
					factoryToUse = new AuditChangeDetailEntityFactory();
					break;
				case EntityType.BestRateExcludedAccountEntity:
					factoryToUse = new BestRateExcludedAccountEntityFactory();
					break;
				case EntityType.BestRateProfileEntity:
					factoryToUse = new BestRateProfileEntityFactory();
					break;
				case EntityType.BestRateShipmentEntity:
					factoryToUse = new BestRateShipmentEntityFactory();
					break;
				case EntityType.BigCommerceOrderItemEntity:
					factoryToUse = new BigCommerceOrderItemEntityFactory();
					break;
				case EntityType.BigCommerceStoreEntity:
					factoryToUse = new BigCommerceStoreEntityFactory();
					break;
				case EntityType.BuyDotComOrderItemEntity:
					factoryToUse = new BuyDotComOrderItemEntityFactory();
					break;
				case EntityType.BuyDotComStoreEntity:
					factoryToUse = new BuyDotComStoreEntityFactory();
					break;
				case EntityType.ChannelAdvisorOrderEntity:
					factoryToUse = new ChannelAdvisorOrderEntityFactory();
					break;
				case EntityType.ChannelAdvisorOrderItemEntity:
					factoryToUse = new ChannelAdvisorOrderItemEntityFactory();
					break;
				case EntityType.ChannelAdvisorOrderSearchEntity:
					factoryToUse = new ChannelAdvisorOrderSearchEntityFactory();
					break;
				case EntityType.ChannelAdvisorStoreEntity:
					factoryToUse = new ChannelAdvisorStoreEntityFactory();
					break;
				case EntityType.ClickCartProOrderEntity:
					factoryToUse = new ClickCartProOrderEntityFactory();
					break;
				case EntityType.ClickCartProOrderSearchEntity:
					factoryToUse = new ClickCartProOrderSearchEntityFactory();
					break;
				case EntityType.CommerceInterfaceOrderEntity:
					factoryToUse = new CommerceInterfaceOrderEntityFactory();
					break;
				case EntityType.CommerceInterfaceOrderSearchEntity:
					factoryToUse = new CommerceInterfaceOrderSearchEntityFactory();
					break;
				// Labels are compile-time constants of EntityType, so the compiler rejects a
				// duplicate label. Two enum members that share one underlying number would also
				// count as duplicates, so they could not both have a case.
				case EntityType.ComputerEntity:
					factoryToUse = new ComputerEntityFactory();
					break;
				case EntityType.ConfigurationEntity:
					factoryToUse = new ConfigurationEntityFactory();
					break;
				case EntityType.CustomerEntity:
					factoryToUse = new CustomerEntityFactory();
					break;
				case EntityType.DeviceEntity:
					factoryToUse = new DeviceEntityFactory();
					break;
				case EntityType.DhlEcommerceAccountEntity:
					factoryToUse = new DhlEcommerceAccountEntityFactory();
					break;
				case EntityType.DhlEcommerceProfileEntity:
					factoryToUse = new DhlEcommerceProfileEntityFactory();
					break;
				case EntityType.DhlEcommerceShipmentEntity:
					factoryToUse = new DhlEcommerceShipmentEntityFactory();
					break;
				case EntityType.DhlExpressAccountEntity:
					factoryToUse = new DhlExpressAccountEntityFactory();
					break;
				case EntityType.DhlExpressPackageEntity:
					factoryToUse = new DhlExpressPackageEntityFactory();
					break;
				case EntityType.DhlExpressProfileEntity:
					factoryToUse = new DhlExpressProfileEntityFactory();
					break;
				case EntityType.DhlExpressShipmentEntity:
					factoryToUse = new DhlExpressShipmentEntityFactory();
					break;
				case EntityType.DimensionsProfileEntity:
					factoryToUse = new DimensionsProfileEntityFactory();
					break;
				// Example trace through the other lookup path:
				// EntityFactoryFactory.GetFactory(EntityType.DownloadEntity) calls Create, which
				// reaches this case and builds a throwaway entity. Only its GetType() is used to
				// look up the cache, so each such lookup costs one factory and one entity
				// allocation.
				case EntityType.DownloadEntity:
					factoryToUse = new DownloadEntityFactory();
					break;
				case EntityType.DownloadDetailEntity:
					factoryToUse = new DownloadDetailEntityFactory();
					break;
				case EntityType.EbayCombinedOrderRelationEntity:
					factoryToUse = new EbayCombinedOrderRelationEntityFactory();
					break;
				case EntityType.EbayOrderEntity:
					factoryToUse = new EbayOrderEntityFactory();
					break;
				case EntityType.EbayOrderItemEntity:
					factoryToUse = new EbayOrderItemEntityFactory();
					break;
				case EntityType.EbayOrderSearchEntity:
					factoryToUse = new EbayOrderSearchEntityFactory();
					break;
				case EntityType.EbayStoreEntity:
					factoryToUse = new EbayStoreEntityFactory();
					break;
				case EntityType.EmailAccountEntity:
					factoryToUse = new EmailAccountEntityFactory();
					break;
				case EntityType.EmailOutboundEntity:
					factoryToUse = new EmailOutboundEntityFactory();
					break;
				case EntityType.EmailOutboundRelationEntity:
					factoryToUse = new EmailOutboundRelationEntityFactory();
					break;
				case EntityType.EndiciaAccountEntity:
					factoryToUse = new EndiciaAccountEntityFactory();
					break;
				case EntityType.EndiciaProfileEntity:
					factoryToUse = new EndiciaProfileEntityFactory();
					break;
				// The factory classes named in these cases must each have an accessible
				// parameterless constructor, because every case builds its factory with new and no
				// arguments. If one does not, the build fails rather than the call.
				case EntityType.EndiciaScanFormEntity:
					factoryToUse = new EndiciaScanFormEntityFactory();
					break;
				case EntityType.EndiciaShipmentEntity:
					factoryToUse = new EndiciaShipmentEntityFactory();
					break;
				case EntityType.EtsyOrderEntity:
					factoryToUse = new EtsyOrderEntityFactory();
					break;
				case EntityType.EtsyOrderItemEntity:
					factoryToUse = new EtsyOrderItemEntityFactory();
					break;
				case EntityType.EtsyStoreEntity:
					factoryToUse = new EtsyStoreEntityFactory();
					break;
				case EntityType.ExcludedPackageTypeEntity:
					factoryToUse = new ExcludedPackageTypeEntityFactory();
					break;
				case EntityType.ExcludedServiceTypeEntity:
					factoryToUse = new ExcludedServiceTypeEntityFactory();
					break;
				case EntityType.FedExAccountEntity:
					factoryToUse = new FedExAccountEntityFactory();
					break;
				case EntityType.FedExEndOfDayCloseEntity:
					factoryToUse = new FedExEndOfDayCloseEntityFactory();
					break;
				case EntityType.FedExPackageEntity:
					factoryToUse = new FedExPackageEntityFactory();
					break;
				case EntityType.FedExProfileEntity:
					factoryToUse = new FedExProfileEntityFactory();
					break;
				case EntityType.FedExProfilePackageEntity:
					factoryToUse = new FedExProfilePackageEntityFactory();
					break;
				case EntityType.FedExShipmentEntity:
					factoryToUse = new FedExShipmentEntityFactory();
					break;
				// Only the value passed decides the factory, and no case looks at any other input.
				// The same EntityType therefore always leads to the same factory class and to an
				// entity of whatever class that factory builds.
				case EntityType.FilterEntity:
					factoryToUse = new FilterEntityFactory();
					break;
				case EntityType.FilterLayoutEntity:
					factoryToUse = new FilterLayoutEntityFactory();
					break;
				case EntityType.FilterNodeEntity:
					factoryToUse = new FilterNodeEntityFactory();
					break;
				case EntityType.FilterNodeColumnSettingsEntity:
					factoryToUse = new FilterNodeColumnSettingsEntityFactory();
					break;
				case EntityType.FilterNodeContentEntity:
					factoryToUse = new FilterNodeContentEntityFactory();
					break;
				case EntityType.FilterNodeContentDetailEntity:
					factoryToUse = new FilterNodeContentDetailEntityFactory();
					break;
				case EntityType.FilterSequenceEntity:
					factoryToUse = new FilterSequenceEntityFactory();
					break;
				case EntityType.FtpAccountEntity:
					factoryToUse = new FtpAccountEntityFactory();
					break;
				case EntityType.GenericFileStoreEntity:
					factoryToUse = new GenericFileStoreEntityFactory();
					break;
				case EntityType.GenericModuleOrderEntity:
					factoryToUse = new GenericModuleOrderEntityFactory();
					break;
				case EntityType.GenericModuleOrderItemEntity:
					factoryToUse = new GenericModuleOrderItemEntityFactory();
					break;
				case EntityType.GenericModuleStoreEntity:
					factoryToUse = new GenericModuleStoreEntityFactory();
					break;
				case EntityType.GridColumnFormatEntity:
					factoryToUse = new GridColumnFormatEntityFactory();
					break;
				case EntityType.GridColumnLayoutEntity:
					factoryToUse = new GridColumnLayoutEntityFactory();
					break;
				case EntityType.GridColumnPositionEntity:
					factoryToUse = new GridColumnPositionEntityFactory();
					break;
				case EntityType.GrouponOrderEntity:
					factoryToUse = new GrouponOrderEntityFactory();
					break;
				case EntityType.GrouponOrderItemEntity:
					factoryToUse = new GrouponOrderItemEntityFactory();
					break;
				case EntityType.GrouponOrderSearchEntity:
					factoryToUse = new GrouponOrderSearchEntityFactory();
					break;
				case EntityType.GrouponStoreEntity:
					factoryToUse = new GrouponStoreEntityFactory();
					break;
				case EntityType.InfopiaOrderItemEntity:
					factoryToUse = new InfopiaOrderItemEntityFactory();
					break;
				case EntityType.InfopiaStoreEntity:
					factoryToUse = new InfopiaStoreEntityFactory();
					break;
				case EntityType.InsurancePolicyEntity:
					factoryToUse = new InsurancePolicyEntityFactory();
					break;
				// Whatever case runs, the caller receives only the IEntity2 interface. Code that
				// needs the concrete entity class must cast, and a cast to a class that this
				// factory's entity is not throws InvalidCastException.
				case EntityType.IParcelAccountEntity:
					factoryToUse = new IParcelAccountEntityFactory();
					break;
				case EntityType.IParcelPackageEntity:
					factoryToUse = new IParcelPackageEntityFactory();
					break;
				case EntityType.IParcelProfileEntity:
					factoryToUse = new IParcelProfileEntityFactory();
					break;
				case EntityType.IParcelShipmentEntity:
					factoryToUse = new IParcelShipmentEntityFactory();
					break;
				case EntityType.JetOrderEntity:
					factoryToUse = new JetOrderEntityFactory();
					break;
				case EntityType.JetOrderItemEntity:
					factoryToUse = new JetOrderItemEntityFactory();
					break;
				case EntityType.JetOrderSearchEntity:
					factoryToUse = new JetOrderSearchEntityFactory();
					break;
				case EntityType.JetStoreEntity:
					factoryToUse = new JetStoreEntityFactory();
					break;
				case EntityType.LabelSheetEntity:
					factoryToUse = new LabelSheetEntityFactory();
					break;
				case EntityType.LemonStandOrderEntity:
					factoryToUse = new LemonStandOrderEntityFactory();
					break;
				case EntityType.LemonStandOrderItemEntity:
					factoryToUse = new LemonStandOrderItemEntityFactory();
					break;
				case EntityType.LemonStandOrderSearchEntity:
					factoryToUse = new LemonStandOrderSearchEntityFactory();
					break;
				case EntityType.LemonStandStoreEntity:
					factoryToUse = new LemonStandStoreEntityFactory();
					break;
				case EntityType.MagentoOrderEntity:
					factoryToUse = new MagentoOrderEntityFactory();
					break;
				case EntityType.MagentoOrderSearchEntity:
					factoryToUse = new MagentoOrderSearchEntityFactory();
					break;
				case EntityType.MagentoStoreEntity:
					factoryToUse = new MagentoStoreEntityFactory();
					break;
				case EntityType.MarketplaceAdvisorOrderEntity:
					factoryToUse = new MarketplaceAdvisorOrderEntityFactory();
					break;
				case EntityType.MarketplaceAdvisorOrderSearchEntity:
					factoryToUse = new MarketplaceAdvisorOrderSearchEntityFactory();
					break;
				case EntityType.MarketplaceAdvisorStoreEntity:
					factoryToUse = new MarketplaceAdvisorStoreEntityFactory();
					break;
				case EntityType.MivaOrderItemAttributeEntity:
					factoryToUse = new MivaOrderItemAttributeEntityFactory();
					break;
				case EntityType.MivaStoreEntity:
					factoryToUse = new MivaStoreEntityFactory();
					break;
				case EntityType.NetworkSolutionsOrderEntity:
					factoryToUse = new NetworkSolutionsOrderEntityFactory();
					break;
				case EntityType.NetworkSolutionsOrderSearchEntity:
					factoryToUse = new NetworkSolutionsOrderSearchEntityFactory();
					break;
				case EntityType.NetworkSolutionsStoreEntity:
					factoryToUse = new NetworkSolutionsStoreEntityFactory();
					break;
				case EntityType.NeweggOrderEntity:
					factoryToUse = new NeweggOrderEntityFactory();
					break;
				case EntityType.NeweggOrderItemEntity:
					factoryToUse = new NeweggOrderItemEntityFactory();
					break;
				case EntityType.NeweggStoreEntity:
					factoryToUse = new NeweggStoreEntityFactory();
					break;
				case EntityType.NoteEntity:
					factoryToUse = new NoteEntityFactory();
					break;
				case EntityType.ObjectLabelEntity:
					factoryToUse = new ObjectLabelEntityFactory();
					break;
				case EntityType.ObjectReferenceEntity:
					factoryToUse = new ObjectReferenceEntityFactory();
					break;
				case EntityType.OdbcStoreEntity:
					factoryToUse = new OdbcStoreEntityFactory();
					break;
				case EntityType.OnTracAccountEntity:
					factoryToUse = new OnTracAccountEntityFactory();
					break;
				case EntityType.OnTracProfileEntity:
					factoryToUse = new OnTracProfileEntityFactory();
					break;
				case EntityType.OnTracShipmentEntity:
					factoryToUse = new OnTracShipmentEntityFactory();
					break;
				// A general value such as OrderEntity and the more specific order values each
				// select their own factory. Passing OrderEntity gives an entity from
				// OrderEntityFactory only, never one built by a more specific order factory.
				case EntityType.OrderEntity:
					factoryToUse = new OrderEntityFactory();
					break;
				case EntityType.OrderChargeEntity:
					factoryToUse = new OrderChargeEntityFactory();
					break;
				case EntityType.OrderItemEntity:
					factoryToUse = new OrderItemEntityFactory();
					break;
				case EntityType.OrderItemAttributeEntity:
					factoryToUse = new OrderItemAttributeEntityFactory();
					break;
				case EntityType.OrderMotionOrderEntity:
					factoryToUse = new OrderMotionOrderEntityFactory();
					break;
				case EntityType.OrderMotionOrderSearchEntity:
					factoryToUse = new OrderMotionOrderSearchEntityFactory();
					break;
				case EntityType.OrderMotionStoreEntity:
					factoryToUse = new OrderMotionStoreEntityFactory();
					break;
				case EntityType.OrderPaymentDetailEntity:
					factoryToUse = new OrderPaymentDetailEntityFactory();
					break;
				case EntityType.OrderSearchEntity:
					factoryToUse = new OrderSearchEntityFactory();
					break;
				case EntityType.OtherProfileEntity:
					factoryToUse = new OtherProfileEntityFactory();
					break;
				case EntityType.OtherShipmentEntity:
					factoryToUse = new OtherShipmentEntityFactory();
					break;
				case EntityType.OverstockOrderEntity:
					factoryToUse = new OverstockOrderEntityFactory();
					break;
				case EntityType.OverstockOrderItemEntity:
					factoryToUse = new OverstockOrderItemEntityFactory();
					break;
				case EntityType.OverstockOrderSearchEntity:
					factoryToUse = new OverstockOrderSearchEntityFactory();
					break;
				case EntityType.OverstockStoreEntity:
					factoryToUse = new OverstockStoreEntityFactory();
					break;
				case EntityType.PackageProfileEntity:
					factoryToUse = new PackageProfileEntityFactory();
					break;
				case EntityType.PayPalOrderEntity:
					factoryToUse = new PayPalOrderEntityFactory();
					break;
				case EntityType.PayPalOrderSearchEntity:
					factoryToUse = new PayPalOrderSearchEntityFactory();
					break;
				case EntityType.PayPalStoreEntity:
					factoryToUse = new PayPalStoreEntityFactory();
					break;
				case EntityType.PermissionEntity:
					factoryToUse = new PermissionEntityFactory();
					break;
				case EntityType.PickupScheduleHistoryEntity:
					factoryToUse = new PickupScheduleHistoryEntityFactory();
					break;
				case EntityType.PostalProfileEntity:
					factoryToUse = new PostalProfileEntityFactory();
					break;
				case EntityType.PostalShipmentEntity:
					factoryToUse = new PostalShipmentEntityFactory();
					break;
				case EntityType.PrintResultEntity:
					factoryToUse = new PrintResultEntityFactory();
					break;
				// Nothing inside the switch creates an entity; it only picks and constructs a
				// factory. The entity is built after the switch ends, so an exception thrown by an
				// entity's own construction surfaces from the Create call near the end of the
				// method, not from a case.
				case EntityType.ProcessedShipmentEntity:
					factoryToUse = new ProcessedShipmentEntityFactory();
					break;
				case EntityType.ProductEntity:
					factoryToUse = new ProductEntityFactory();
					break;
				case EntityType.ProductAttributeEntity:
					factoryToUse = new ProductAttributeEntityFactory();
					break;
				case EntityType.ProductBundleEntity:
					factoryToUse = new ProductBundleEntityFactory();
					break;
				case EntityType.ProductListItemEntity:
					factoryToUse = new ProductListItemEntityFactory();
					break;
				case EntityType.ProductVariantEntity:
					factoryToUse = new ProductVariantEntityFactory();
					break;
				case EntityType.ProductVariantAliasEntity:
					factoryToUse = new ProductVariantAliasEntityFactory();
					break;
				case EntityType.ProductVariantAttributeValueEntity:
					factoryToUse = new ProductVariantAttributeValueEntityFactory();
					break;
				case EntityType.ProStoresOrderEntity:
					factoryToUse = new ProStoresOrderEntityFactory();
					break;
				case EntityType.ProStoresOrderSearchEntity:
					factoryToUse = new ProStoresOrderSearchEntityFactory();
					break;
				case EntityType.ProStoresStoreEntity:
					factoryToUse = new ProStoresStoreEntityFactory();
					break;
				case EntityType.RakutenOrderEntity:
					factoryToUse = new RakutenOrderEntityFactory();
					break;
				case EntityType.RakutenOrderSearchEntity:
					factoryToUse = new RakutenOrderSearchEntityFactory();
					break;
				case EntityType.RakutenStoreEntity:
					factoryToUse = new RakutenStoreEntityFactory();
					break;
				case EntityType.ResourceEntity:
					factoryToUse = new ResourceEntityFactory();
					break;
				case EntityType.ScanFormBatchEntity:
					factoryToUse = new ScanFormBatchEntityFactory();
					break;
				case EntityType.SearchEntity:
					factoryToUse = new SearchEntityFactory();
					break;
				case EntityType.SearsOrderEntity:
					factoryToUse = new SearsOrderEntityFactory();
					break;
				case EntityType.SearsOrderItemEntity:
					factoryToUse = new SearsOrderItemEntityFactory();
					break;
				case EntityType.SearsOrderSearchEntity:
					factoryToUse = new SearsOrderSearchEntityFactory();
					break;
				case EntityType.SearsStoreEntity:
					factoryToUse = new SearsStoreEntityFactory();
					break;
				case EntityType.ServerMessageEntity:
					factoryToUse = new ServerMessageEntityFactory();
					break;
				case EntityType.ServerMessageSignoffEntity:
					factoryToUse = new ServerMessageSignoffEntityFactory();
					break;
				case EntityType.ServiceStatusEntity:
					factoryToUse = new ServiceStatusEntityFactory();
					break;
				// This case breaks the otherwise alphabetical run of labels. Matching depends only
				// on the label's value, so its position has no effect, and new cases can likewise
				// be placed anywhere inside the switch.
				case EntityType.DalvaVelManifestEntity:
					factoryToUse = new DalvaVelManifestEntityFactory();
					break;
				// Example trace during cache building: EntityFactoryFactory's loop reaches
				// EntityType.ShipmentEntity, and this case makes a ShipmentEntityFactory. Its
				// Create returns an entity, and the cache stores that entity's GetEntityFactory()
				// under the entity's runtime type. A later GetFactory call with that Type finds
				// the factory directly, without coming back here.
				case EntityType.ShipmentEntity:
					factoryToUse = new ShipmentEntityFactory();
					break;
				case EntityType.ShipmentCustomsItemEntity:
					factoryToUse = new ShipmentCustomsItemEntityFactory();
					break;
				case EntityType.ShipmentReturnItemEntity:
					factoryToUse = new ShipmentReturnItemEntityFactory();
					break;
				case EntityType.ShippingDefaultsRuleEntity:
					factoryToUse = new ShippingDefaultsRuleEntityFactory();
					break;
				case EntityType.ShippingOriginEntity:
					factoryToUse = new ShippingOriginEntityFactory();
					break;
				case EntityType.ShippingPrintOutputEntity:
					factoryToUse = new ShippingPrintOutputEntityFactory();
					break;
				case EntityType.ShippingPrintOutputRuleEntity:
					factoryToUse = new ShippingPrintOutputRuleEntityFactory();
					break;
				case EntityType.ShippingProfileEntity:
					factoryToUse = new ShippingProfileEntityFactory();
					break;
				case EntityType.ShippingProviderRuleEntity:
					factoryToUse = new ShippingProviderRuleEntityFactory();
					break;
				case EntityType.ShippingSettingsEntity:
					factoryToUse = new ShippingSettingsEntityFactory();
					break;
				case EntityType.ShipSenseKnowledgebaseEntity:
					factoryToUse = new ShipSenseKnowledgebaseEntityFactory();
					break;
				case EntityType.ShopifyOrderEntity:
					factoryToUse = new ShopifyOrderEntityFactory();
					break;
				case EntityType.ShopifyOrderItemEntity:
					factoryToUse = new ShopifyOrderItemEntityFactory();
					break;
				case EntityType.ShopifyOrderSearchEntity:
					factoryToUse = new ShopifyOrderSearchEntityFactory();
					break;
				case EntityType.ShopifyStoreEntity:
					factoryToUse = new ShopifyStoreEntityFactory();
					break;
				case EntityType.ShopSiteStoreEntity:
					factoryToUse = new ShopSiteStoreEntityFactory();
					break;
				case EntityType.ShortcutEntity:
					factoryToUse = new ShortcutEntityFactory();
					break;
				case EntityType.SparkPayStoreEntity:
					factoryToUse = new SparkPayStoreEntityFactory();
					break;
				case EntityType.StatusPresetEntity:
					factoryToUse = new StatusPresetEntityFactory();
					break;
				case EntityType.StoreEntity:
					factoryToUse = new StoreEntityFactory();
					break;
				case EntityType.SystemDataEntity:
					factoryToUse = new SystemDataEntityFactory();
					break;
				// All state in this method lives in locals and no field is read or written.
				// Concurrent calls for the same or different values therefore share nothing inside
				// this method.
				case EntityType.TemplateEntity:
					factoryToUse = new TemplateEntityFactory();
					break;
				case EntityType.TemplateComputerSettingsEntity:
					factoryToUse = new TemplateComputerSettingsEntityFactory();
					break;
				case EntityType.TemplateFolderEntity:
					factoryToUse = new TemplateFolderEntityFactory();
					break;
				case EntityType.TemplateStoreSettingsEntity:
					factoryToUse = new TemplateStoreSettingsEntityFactory();
					break;
				case EntityType.TemplateUserSettingsEntity:
					factoryToUse = new TemplateUserSettingsEntityFactory();
					break;
				case EntityType.ThreeDCartOrderEntity:
					factoryToUse = new ThreeDCartOrderEntityFactory();
					break;
				case EntityType.ThreeDCartOrderItemEntity:
					factoryToUse = new ThreeDCartOrderItemEntityFactory();
					break;
				case EntityType.ThreeDCartOrderSearchEntity:
					factoryToUse = new ThreeDCartOrderSearchEntityFactory();
					break;
				case EntityType.ThreeDCartStoreEntity:
					factoryToUse = new ThreeDCartStoreEntityFactory();
					break;
				case EntityType.UpsAccountEntity:
					factoryToUse = new UpsAccountEntityFactory();
					break;
				case EntityType.UpsLetterRateEntity:
					factoryToUse = new UpsLetterRateEntityFactory();
					break;
				case EntityType.UpsLocalRatingDeliveryAreaSurchargeEntity:
					factoryToUse = new UpsLocalRatingDeliveryAreaSurchargeEntityFactory();
					break;
				case EntityType.UpsLocalRatingZoneEntity:
					factoryToUse = new UpsLocalRatingZoneEntityFactory();
					break;
				case EntityType.UpsLocalRatingZoneFileEntity:
					factoryToUse = new UpsLocalRatingZoneFileEntityFactory();
					break;
				case EntityType.UpsPackageEntity:
					factoryToUse = new UpsPackageEntityFactory();
					break;
				case EntityType.UpsPackageRateEntity:
					factoryToUse = new UpsPackageRateEntityFactory();
					break;
				case EntityType.UpsPricePerPoundEntity:
					factoryToUse = new UpsPricePerPoundEntityFactory();
					break;
				case EntityType.UpsProfileEntity:
					factoryToUse = new UpsProfileEntityFactory();
					break;
				case EntityType.UpsProfilePackageEntity:
					factoryToUse = new UpsProfilePackageEntityFactory();
					break;
				case EntityType.UpsRateSurchargeEntity:
					factoryToUse = new UpsRateSurchargeEntityFactory();
					break;
				case EntityType.UpsRateTableEntity:
					factoryToUse = new UpsRateTableEntityFactory();
					break;
				case EntityType.UpsShipmentEntity:
					factoryToUse = new UpsShipmentEntityFactory();
					break;
				// Enum.GetValues in EntityFactoryFactory lists every defined member, so each case
				// here, this one included, runs once per member while that cache is built. The
				// entity created on that pass is discarded once its factory and runtime type have
				// been recorded.
				case EntityType.UserEntity:
					factoryToUse = new UserEntityFactory();
					break;
				case EntityType.UserColumnSettingsEntity:
					factoryToUse = new UserColumnSettingsEntityFactory();
					break;
				case EntityType.UserSettingsEntity:
					factoryToUse = new UserSettingsEntityFactory();
					break;
				case EntityType.UspsAccountEntity:
					factoryToUse = new UspsAccountEntityFactory();
					break;
				case EntityType.UspsProfileEntity:
					factoryToUse = new UspsProfileEntityFactory();
					break;
				case EntityType.UspsScanFormEntity:
					factoryToUse = new UspsScanFormEntityFactory();
					break;
				case EntityType.UspsShipmentEntity:
					factoryToUse = new UspsShipmentEntityFactory();
					break;
				case EntityType.ValidatedAddressEntity:
					factoryToUse = new ValidatedAddressEntityFactory();
					break;
				case EntityType.VersionSignoffEntity:
					factoryToUse = new VersionSignoffEntityFactory();
					break;
				case EntityType.VolusionStoreEntity:
					factoryToUse = new VolusionStoreEntityFactory();
					break;
				case EntityType.WalmartOrderEntity:
					factoryToUse = new WalmartOrderEntityFactory();
					break;
				case EntityType.WalmartOrderItemEntity:
					factoryToUse = new WalmartOrderItemEntityFactory();
					break;
				case EntityType.WalmartOrderSearchEntity:
					factoryToUse = new WalmartOrderSearchEntityFactory();
					break;
				case EntityType.WalmartStoreEntity:
					factoryToUse = new WalmartStoreEntityFactory();
					break;
				case EntityType.WorldShipGoodsEntity:
					factoryToUse = new WorldShipGoodsEntityFactory();
					break;
				case EntityType.WorldShipPackageEntity:
					factoryToUse = new WorldShipPackageEntityFactory();
					break;
				case EntityType.WorldShipProcessedEntity:
					factoryToUse = new WorldShipProcessedEntityFactory();
					break;
				case EntityType.WorldShipShipmentEntity:
					factoryToUse = new WorldShipShipmentEntityFactory();
					break;
				case EntityType.YahooOrderEntity:
					factoryToUse = new YahooOrderEntityFactory();
					break;
				case EntityType.YahooOrderItemEntity:
					factoryToUse = new YahooOrderItemEntityFactory();
					break;
				case EntityType.YahooOrderSearchEntity:
					factoryToUse = new YahooOrderSearchEntityFactory();
					break;
				case EntityType.YahooProductEntity:
					factoryToUse = new YahooProductEntityFactory();
					break;
				// The final case still needs its break. Any value not listed in the cases above
				// leaves the switch with factoryToUse still null.
				case EntityType.YahooStoreEntity:
					factoryToUse = new YahooStoreEntityFactory();
					break;
			}

			// Defaults to null so that the unmatched path returns a defined value. Without the
			// initializer, the compiler would reject the return below, because the variable is not
			// assigned on every path.
			IEntity2 toReturn = null;
			// This guard is what makes an unmatched value return null. Calling Create on the null
			// factory would throw NullReferenceException instead.
			if(factoryToUse != null)
			{
				// IEntityFactory2.Create() builds a new entity instance. The factory made above is
				// not stored anywhere, so it becomes unreachable once this call returns; only the
				// entity leaves the method.
				toReturn = factoryToUse.Create();
			}
			// Callers get null for an unmatched value and must check for it. EntityFactoryFactory
			// calls GetType() on this result without a null check, so for it a null here ends in
			// an exception rather than a missing cache entry.
			return toReturn;
		}
	}
}
