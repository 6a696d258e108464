/*
 * Registers the field metadata for every entity element of the data model with the LLBLGen Pro
 * FieldInfoProviderBase it derives from, once, during construction. The constructor runs
 * InitClass. InitClass sizes the base storage, calls one ConstructElementFieldStructures method
 * per entity, and finally asks the base to build the finished field structures using the
 * inheritance information from InheritanceInfoProviderSingleton. Each per-entity method sets a
 * fixed element ID and resolves the entity name and every field name through NullEntity from that
 * ID and a field position. It links the entity's field-index enum to that name, then adds one
 * field-info record per field. All fields are added before the closing base call runs.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>FieldInfoProvider singleton for creating information objects per entity which contain information about the fields of the entity.</summary>
	internal partial class FieldInfoProviderSingleton : FieldInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal FieldInfoProviderSingleton()
		{
			// All field metadata is built inside the constructor, so an instance is fully
			// populated before the constructor returns and before any caller can query it.
			InitClass();
		}
		
		/// <summary> Method which initializes all the element-structures with the field information</summary>
		private void InitClass()
		{
			// The 249 passed to the base equals the number of per-entity construct calls that
			// follow, from ConstructElementFieldStructuresActionEntity through
			// ConstructElementFieldStructuresUpsApiShipmentEntity. Keep the two in step when an
			// entity method is added or removed.
			base.InitClass(249);
			// The call order does not follow element IDs: Action uses element ID 14,
			// ActionFilterTrigger 19, ActionQueue 18 and ActionQueueSelection 3. Each method
			// identifies its entity by the elementID it sets, not by its position in this list.
			ConstructElementFieldStructuresActionEntity();
			ConstructElementFieldStructuresActionFilterTriggerEntity();
			ConstructElementFieldStructuresActionQueueEntity();
			ConstructElementFieldStructuresActionQueueSelectionEntity();
			ConstructElementFieldStructuresActionQueueStepEntity();
			ConstructElementFieldStructuresAmazonOrderEntity();
			ConstructElementFieldStructuresAmazonOrderItemEntity();
			ConstructElementFieldStructuresAmazonStoreEntity();
			ConstructElementFieldStructuresApplicationStatusEntity();
			ConstructElementFieldStructuresAuditEntity();
			ConstructElementFieldStructuresAuditChangeEntity();
			ConstructElementFieldStructuresAuditChangeDetailEntity();
			ConstructElementFieldStructuresAuditMetadataEntity();
			ConstructElementFieldStructuresCarrierEntity();
			ConstructElementFieldStructuresCarrierCacheEntity();
			ConstructElementFieldStructuresCarrierShipmentAdjustmentEntity();
			ConstructElementFieldStructuresCarrierToEndiciaAccountMapEntity();
			ConstructElementFieldStructuresChannelEntity();
			ConstructElementFieldStructuresChannelMenuEntity();
			ConstructElementFieldStructuresDownloadEntity();
			ConstructElementFieldStructuresDownloadDetailEntity();
			ConstructElementFieldStructuresDownloadDetailQtyEntity();
			ConstructElementFieldStructuresEbayAbsoluteFeeAndTotalEntity();
			ConstructElementFieldStructuresEbayCombinedPaymentOrderEntity();
			ConstructElementFieldStructuresEbayCombinedShipYesterdayEntity();
			ConstructElementFieldStructuresEbayCombinedShipTodayEntity();
			ConstructElementFieldStructuresEbayItemPictureURLEntity();
			ConstructElementFieldStructuresEbayOrderEntity();
			ConstructElementFieldStructuresEbayOrderItemEntity();
			ConstructElementFieldStructuresEbayShippingTodayEntity();
			ConstructElementFieldStructuresEbayShippingYesterdayEntity();
			ConstructElementFieldStructuresEbayStoreEntity();
			ConstructElementFieldStructuresEmailAccountEntity();
			ConstructElementFieldStructuresEmailOutboundEntity();
			ConstructElementFieldStructuresEmailOutboundRelationEntity();
			ConstructElementFieldStructuresEmailOutboundRelationDataEntity();
			ConstructElementFieldStructuresEmailTemplateEntity();
			ConstructElementFieldStructuresEmailTemplateDataEntity();
			ConstructElementFieldStructuresEmailTemplateDataReferencedAttributeEntity();
			ConstructElementFieldStructuresEmailTemplateDataReferencedCollectionEntity();
			ConstructElementFieldStructuresEmailTemplateRootEntity();
			ConstructElementFieldStructuresEtsyOrderEntity();
			ConstructElementFieldStructuresEtsyOrderItemEntity();
			ConstructElementFieldStructuresEtsyStoreEntity();
			ConstructElementFieldStructuresFilterEntity();
			ConstructElementFieldStructuresFilterContentEntity();
			ConstructElementFieldStructuresFilterContentDetailEntity();
			ConstructElementFieldStructuresFilterFolderStateEntity();
			ConstructElementFieldStructuresFilterLayoutEntity();
			ConstructElementFieldStructuresFilterLayoutContentEntity();
			ConstructElementFieldStructuresFilterNodeEntity();
			ConstructElementFieldStructuresFilterNodeColumnSettingsEntity();
			ConstructElementFieldStructuresFilterNodeContentEntity();
			ConstructElementFieldStructuresFilterNodeContentDetailEntity();
			ConstructElementFieldStructuresGenericFileStoreEntity();
			ConstructElementFieldStructuresGridColumnPositionEntity();
			ConstructElementFieldStructuresGridColumnStateEntity();
			ConstructElementFieldStructuresGridMenuLayoutEntity();
			ConstructElementFieldStructuresGridMenuLayoutItemEntity();
			ConstructElementFieldStructuresInfopiaSetupEntity();
			ConstructElementFieldStructuresInfopiaStoreEntity();
			ConstructElementFieldStructuresJetOrderEntity();
			ConstructElementFieldStructuresJetOrderItemEntity();
			ConstructElementFieldStructuresJetStoreEntity();
			ConstructElementFieldStructuresLabelSheetEntity();
			ConstructElementFieldStructuresLabelSheetFavoriteEntity();
			ConstructElementFieldStructuresMagentoConnectLegacyStoreEntity();
			ConstructElementFieldStructuresMagentoOrderEntity();
			ConstructElementFieldStructuresMagentoOrderItemEntity();
			ConstructElementFieldStructuresMagentoStoreEntity();
			ConstructElementFieldStructuresNoteEntity();
			ConstructElementFieldStructuresOdbcColumnSourceEntity();
			ConstructElementFieldStructuresOdbcFieldMapEntity();
			ConstructElementFieldStructuresOdbcFieldMapEntryEntity();
			ConstructElementFieldStructuresOdbcStoreEntity();
			ConstructElementFieldStructuresOrderEntity();
			ConstructElementFieldStructuresOrderItemEntity();
			ConstructElementFieldStructuresOrderItemAttributeEntity();
			ConstructElementFieldStructuresOrderMotionEntity();
			ConstructElementFieldStructuresOrderPaymentDetailEntity();
			ConstructElementFieldStructuresOrderSearchEntity();
			ConstructElementFieldStructuresOrderSearchItemAttributeMetaEntity();
			ConstructElementFieldStructuresOverstockOrderEntity();
			ConstructElementFieldStructuresOverstockOrderItemEntity();
			ConstructElementFieldStructuresOverstockStoreEntity();
			ConstructElementFieldStructuresPersonEntity();
			ConstructElementFieldStructuresProShipSetupEntity();
			ConstructElementFieldStructuresResourceEntity();
			ConstructElementFieldStructuresResourceAttributeEntity();
			ConstructElementFieldStructuresSearchEntity();
			ConstructElementFieldStructuresSearchDefinitionEntity();
			ConstructElementFieldStructuresSearchTermEntity();
			ConstructElementFieldStructuresSearchTermSearchFieldEntity();
			ConstructElementFieldStructuresSearchTermValueEntity();
			ConstructElementFieldStructuresSearchTermValueRangeEntity();
			ConstructElementFieldStructuresServerMessageEntity();
			ConstructElementFieldStructuresShipmentEntity();
			ConstructElementFieldStructuresShipmentCustomsItemEntity();
			ConstructElementFieldStructuresShippingBatchRegistryEntity();
			ConstructElementFieldStructuresShippingDefaultsRuleEntity();
			ConstructElementFieldStructuresShippingOriginEntity();
			ConstructElementFieldStructuresShippingOriginOverrideEntity();
			ConstructElementFieldStructuresShippingOriginRuleEntity();
			ConstructElementFieldStructuresShippingProfileEntity();
			ConstructElementFieldStructuresShippingProfileRuleEntity();
			ConstructElementFieldStructuresShippingProfileShipmentTypeEntity();
			ConstructElementFieldStructuresStoreEntity();
			ConstructElementFieldStructuresStoreTypeEntity();
			ConstructElementFieldStructuresTemporaryKeyEntity();
			ConstructElementFieldStructuresThreeDCartStoreEntity();
			ConstructElementFieldStructuresThumbnailEntity();
			ConstructElementFieldStructuresTotalCheckerEntity();
			ConstructElementFieldStructuresTotalCheckerItemEntity();
			ConstructElementFieldStructuresTrackAndTraceProfileEntity();
			ConstructElementFieldStructuresUpsAccountEntity();
			ConstructElementFieldStructuresUpsPackageEntity();
			ConstructElementFieldStructuresUpsProfileEntity();
			ConstructElementFieldStructuresUpsProfilePackageEntity();
			ConstructElementFieldStructuresUploadEntity();
			ConstructElementFieldStructuresUserEntity();
			ConstructElementFieldStructuresUserColumnSettingsEntity();
			ConstructElementFieldStructuresUserSettingEntity();
			ConstructElementFieldStructuresVoidShipmentEntity();
			ConstructElementFieldStructuresWindowsPrinterSettingsEntity();
			ConstructElementFieldStructuresWorldShipAccountEntity();
			ConstructElementFieldStructuresWorldShipServiceEntity();
			ConstructElementFieldStructuresYahooOrderEntity();
			ConstructElementFieldStructuresYahooOrderItemEntity();
			ConstructElementFieldStructuresYahooProductCheckpointEntity();
			ConstructElementFieldStructuresYahooStoreEntity();
			ConstructElementFieldStructuresInfopiaOrderItemEntity();
			ConstructElementFieldStructuresPayPalOrderEntity();
			ConstructElementFieldStructuresPayPalStoreEntity();
			ConstructElementFieldStructuresSparkPayStoreEntity();
			ConstructElementFieldStructuresWalmartOrderEntity();
			ConstructElementFieldStructuresWalmartOrderItemEntity();
			ConstructElementFieldStructuresWalmartStoreEntity();
			ConstructElementFieldStructuresChannelAdvisorOrderEntity();
			ConstructElementFieldStructuresChannelAdvisorOrderItemEntity();
			ConstructElementFieldStructuresChannelAdvisorStoreEntity();
			ConstructElementFieldStructuresWarehouseEntity();
			ConstructElementFieldStructuresWarehouseOrderEntity();
			ConstructElementFieldStructuresWarehouseProductEntity();
			ConstructElementFieldStructuresWarehouseRequestEntity();
			ConstructElementFieldStructuresWarehouseStoreEntity();
			ConstructElementFieldStructuresNetSuiteStoreEntity();
			ConstructElementFieldStructuresLicenseEntity();
			ConstructElementFieldStructuresUpsPackageTypeCounterEntity();
			ConstructElementFieldStructuresOdbcStoreSettingsEntity();
			ConstructElementFieldStructuresEbayPackageEntity();
			ConstructElementFieldStructuresCrucialStoreEntity();
			ConstructElementFieldStructuresUpsAccountTotalsEntity();
			ConstructElementFieldStructuresActionBatchRegistryEntity();
			ConstructElementFieldStructuresEmailAccountFolderEntity();
			ConstructElementFieldStructuresOnTracShipmentEntity();
			ConstructElementFieldStructuresActionProcessRunEntity();
			ConstructElementFieldStructuresActionProcessRunResultEntity();
			ConstructElementFieldStructuresStatusTagsEntity();
			ConstructElementFieldStructuresEmailOutboundEventsEntity();
			ConstructElementFieldStructuresEmailOutboundRelationsEntity();
			ConstructElementFieldStructuresLicenseActivationEntity();
			ConstructElementFieldStructuresUpsLocalRatingProfileEntity();
			ConstructElementFieldStructuresUpsManifestEntryEntity();
			ConstructElementFieldStructuresCouponCodeEntity();
			ConstructElementFieldStructuresFileResourceEntity();
			ConstructElementFieldStructuresFileResourceMultipartEntity();
			ConstructElementFieldStructuresFileResourceSingleEntity();
			ConstructElementFieldStructuresAuditChangePartEntity();
			ConstructElementFieldStructuresOrderChargeEntity();
			ConstructElementFieldStructuresOrderSearchViewEntity();
			ConstructElementFieldStructuresProductEntity();
			ConstructElementFieldStructuresProductAttributeEntity();
			ConstructElementFieldStructuresProductLinkEntity();
			ConstructElementFieldStructuresFedExSmartPostHubEntity();
			ConstructElementFieldStructuresWalmartOrderChargeEntity();
			ConstructElementFieldStructuresWarehouseInfoEntity();
			ConstructElementFieldStructuresWarehouseOrderViewEntity();
			ConstructElementFieldStructuresWarehouseSelectionEntity();
			ConstructElementFieldStructuresWarehouseInfoListTypeEntity();
			ConstructElementFieldStructuresWarehouseInfoWarehouseDataEntity();
			ConstructElementFieldStructuresWarehouseProductDataEntity();
			ConstructElementFieldStructuresOnlineUpdateInstanceSettingsEntity();
			ConstructElementFieldStructuresOnlineUpdateNotificationEntity();
			ConstructElementFieldStructuresGuestAccountEntity();
			ConstructElementFieldStructuresVolumeEntity();
			ConstructElementFieldStructuresGravityFormStoreEntity();
			ConstructElementFieldStructuresFilterTriggerQueueSelectionEntity();
			ConstructElementFieldStructuresTemplateFolderEntity();
			ConstructElementFieldStructuresTemplateEntity();
			ConstructElementFieldStructuresTemplateOutputEntity();
			ConstructElementFieldStructuresTemplateComputerSettingEntity();
			ConstructElementFieldStructuresBigCommerceStoreEntity();
			ConstructElementFieldStructuresLabelSheetPrinterSettingsEntity();
			ConstructElementFieldStructuresLabelSheetPrinterSettingsPaperSourceEntity();
			ConstructElementFieldStructuresLabelSheetPrinterSettingsDuplexEntity();
			ConstructElementFieldStructuresEbayMyEbayPurchaseEntity();
			ConstructElementFieldStructuresBestRateEventEntity();
			ConstructElementFieldStructuresBestRateExclusionEntity();
			ConstructElementFieldStructuresCartDbOrderEntity();
			ConstructElementFieldStructuresCartDbOrderItemEntity();
			ConstructElementFieldStructuresCartDbStoreEntity();
			ConstructElementFieldStructuresUspsPurchaseEntity();
			ConstructElementFieldStructuresWarehouseStoreMappingEntity();
			ConstructElementFieldStructuresPostalConfigurationEntity();
			ConstructElementFieldStructuresUspsTransactionEntity();
			ConstructElementFieldStructuresLocalizedNameEntity();
			ConstructElementFieldStructuresMemberAccountEntity();
			ConstructElementFieldStructuresMemberAccountAssociationEntity();
			ConstructElementFieldStructuresRequestedLabelFormatEntity();
			ConstructElementFieldStructuresOnTracPackageEntity();
			ConstructElementFieldStructuresVolumePreferenceEntity();
			ConstructElementFieldStructuresTerminatingExceptionEntity();
			ConstructElementFieldStructuresWasSuccessfulEntity();
			ConstructElementFieldStructuresRequestCountViewEntity();
			ConstructElementFieldStructuresOrderSearchJoinedEntity();
			ConstructElementFieldStructuresLogLevelControlEntity();
			ConstructElementFieldStructuresOnlineUpdateDatabaseChangeEntity();
			ConstructElementFieldStructuresFedExAccountEntity();
			ConstructElementFieldStructuresFedExEndOfDayCloseEntity();
			ConstructElementFieldStructuresFedExPackageEntity();
			ConstructElementFieldStructuresFedExProfileEntity();
			ConstructElementFieldStructuresFedExProfilePackageEntity();
			ConstructElementFieldStructuresFedExProfileSmartPostHubEntity();
			ConstructElementFieldStructuresFedExShipmentEntity();
			ConstructElementFieldStructuresMonitorCheckpointForUpdatingShipmentTotalPriceEntity();
			ConstructElementFieldStructuresMonitorCheckpointForUpdatingTrackingNumberEntity();
			ConstructElementFieldStructuresMonitorSuccessfulCheckpointOnlyEntity();
			ConstructElementFieldStructuresMonitorUniqueTrackingNumbersEntity();
			ConstructElementFieldStructuresPostalCustomsLineEntity();
			ConstructElementFieldStructuresPostalPackageEntity();
			ConstructElementFieldStructuresPostalPurchaseEntity();
			ConstructElementFieldStructuresPostalShipmentEntity();
			ConstructElementFieldStructuresShippingProfileCarrierSpecificEntity();
			ConstructElementFieldStructuresStampsNetEndiciaPurchaseEntity();
			ConstructElementFieldStructuresStampsPackageEntity();
			ConstructElementFieldStructuresStampsPurchaseEntity();
			ConstructElementFieldStructuresStampsShipmentEntity();
			ConstructElementFieldStructuresStampsTransactionEntity();
			ConstructElementFieldStructuresUpsAccountEntityEntity();
			ConstructElementFieldStructuresUserSettingsEntity();
			ConstructElementFieldStructuresPostalProfileEntity();
			ConstructElementFieldStructuresShopifyOrderEntity();
			ConstructElementFieldStructuresShopifyOrderItemEntity();
			ConstructElementFieldStructuresShopifyStoreEntity();
			ConstructElementFieldStructuresUpsApiCredentialsEntity();
			ConstructElementFieldStructuresUpsOltApiCredentialsEntity();
			ConstructElementFieldStructuresUpsOltClientCertificateEntity();
			ConstructElementFieldStructuresLemsApiCredentialsEntity();
			ConstructElementFieldStructuresUpsApiShipmentEntity();
			// Runs after every entity's fields have been added, so the base works from the
			// complete set of registrations. It is handed the InheritanceInfoProviderSingleton
			// instance so that inheritance between entities is available while the final
			// per-element structures are built.
			base.ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}
		
		/// <summary>Method which initializes all the element-structures with the field information for element: Action</summary>
		private void ConstructElementFieldStructuresActionEntity()
		{
			// The element ID 14 is the single key for every entity-name and field-name lookup in
			// this method, so changing it redirects all twelve field registrations below at once.
			int elementID = 14;
			// Associates the ActionFieldIndex enum with the entity name resolved from element 14,
			// before any field info is added for that same name.
			AddFieldIndexEnumForElementName(typeof(ActionFieldIndex), NullEntity.GetEntityNameFromElementID(elementID));
			// After the data type, the arguments follow the base method's order: primary key,
			// foreign key, read-only, nullable, field index, maximum length, scale and precision.
			// Field 0 is an Int64 primary key, flagged read-only and not nullable, with precision
			// 19. That is the digit count of Int64.MaxValue, 9223372036854775807.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 0), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			// Field 1 is a read-only byte array whose maximum length is 2147483647, which is
			// int.MaxValue. The same value marks the unbounded columns in this file, such as
			// string field 9 below.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 1), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			// String lengths are capped per field: 50 here, and 150 for fields 5, 7 and 10. Scale
			// and precision stay 0 for strings, as they do for every non-numeric field in this
			// file.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 2), typeof(System.String), false, false, false, false, 2, 50, 0, 0);
			// Boolean fields carry no length, scale or precision, so all three stay 0.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 3), typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			// Int32 fields get precision 10, the digit count of int.MaxValue (2147483647). Fields
			// 4 and 8 of this element are both Int32.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 4), typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			// On every line here, the field index argument equals the position passed to
			// GetFieldNameFromElementID on the same line (5 and 5 in this call). Keep the two
			// identical when editing a line so the name and the index refer to the same field.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 5), typeof(System.String), false, false, false, false, 5, 150, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 6), typeof(System.Boolean), false, false, false, false, 6, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 7), typeof(System.String), false, false, false, false, 7, 150, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 8), typeof(System.Int32), false, false, false, false, 8, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 9), typeof(System.String), false, false, false, false, 9, 2147483647, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 10), typeof(System.String), false, false, false, false, 10, 150, 0, 0);
			// Field 11 is the only Action field flagged nullable; it is a string of up to 50
			// characters. Fields 0 to 10 all pass false for the nullable flag.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 11), typeof(System.String), false, false, false, true, 11, 50, 0, 0);
		}
		
		/// <summary>Method which initializes all the element-structures with the field information for element: ActionFilterTrigger</summary>
		private void ConstructElementFieldStructuresActionFilterTriggerEntity()
		{
			// Element ID 19 is the key for every name lookup in this method, which registers five
			// fields, indices 0 to 4.
			int elementID = 19;
			AddFieldIndexEnumForElementName(typeof(ActionFilterTriggerFieldIndex), NullEntity.GetEntityNameFromElementID(elementID));
			// Field 0 is flagged as both primary key and foreign key. Unlike the keys of the other
			// three elements here, it is not read-only, so this element's identity is tied to a
			// relation with another entity.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 0), typeof(System.Int64), true, true, false, false, 0, 0, 0, 19);
			// Field 1 has the same Int64 type and precision 19 as the key, but it carries neither
			// the primary-key nor the foreign-key flag.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 1), typeof(System.Int64), false, false, false, false, 1, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 2), typeof(System.Int32), false, false, false, false, 2, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 3), typeof(System.Int32), false, false, false, false, 3, 0, 0, 10);
			// The last ActionFilterTrigger field is a non-nullable string capped at 150
			// characters. No field of this element is flagged nullable.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 4), typeof(System.String), false, false, false, false, 4, 150, 0, 0);
		}
		
		/// <summary>Method which initializes all the element-structures with the field information for element: ActionQueue</summary>
		private void ConstructElementFieldStructuresActionQueueEntity()
		{
			// Element ID 18 is the key for the lookups of this method, which registers fifteen
			// fields, indices 0 to 14.
			int elementID = 18;
			AddFieldIndexEnumForElementName(typeof(ActionQueueFieldIndex), NullEntity.GetEntityNameFromElementID(elementID));
			// The key follows the same pattern as Action's: an Int64 primary key flagged
			// read-only, followed by a read-only byte array of length 2147483647 in field 1.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 0), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 1), typeof(System.Byte[]), false, false, true, false, 1, 2147483647, 0, 0);
			// Fields 2 and 8 are the Int64 foreign keys of this element. Neither is flagged
			// nullable, and neither is read-only.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 2), typeof(System.Int64), false, true, false, false, 2, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 3), typeof(System.String), false, false, false, false, 3, 50, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 4), typeof(System.Int32), false, false, false, false, 4, 0, 0, 10);
			// Fields 5 and 6 are both byte arrays capped at 8 bytes. They differ only in the
			// read-only flag, which is false here and true on field 6.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 5), typeof(System.Byte[]), false, false, false, false, 5, 8, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 6), typeof(System.Byte[]), false, false, true, false, 6, 8, 0, 0);
			// DateTime fields, like Boolean ones, carry no length, scale or precision.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 7), typeof(System.DateTime), false, false, false, false, 7, 0, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 8), typeof(System.Int64), false, true, false, false, 8, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 9), typeof(System.String), false, false, false, false, 9, 150, 0, 0);
			// Field 10 is the only nullable numeric field among the four elements in this file.
			// Its type is Nullable<Int64> rather than Int64, matching its nullable flag, while its
			// precision stays 19 as for a plain Int64.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 10), typeof(System.Nullable<System.Int64>), false, false, false, true, 10, 0, 0, 19);
			// Fields 11 and 12 are non-nullable Int32 values with precision 10 and no key flags.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 11), typeof(System.Int32), false, false, false, false, 11, 0, 0, 10);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 12), typeof(System.Int32), false, false, false, false, 12, 0, 0, 10);
			// The last two fields are nullable strings, one capped at 36 characters and the other
			// at 2147483647. Unlike field 10, these nullable fields keep the plain System.String
			// type.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 13), typeof(System.String), false, false, false, true, 13, 36, 0, 0);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 14), typeof(System.String), false, false, false, true, 14, 2147483647, 0, 0);
		}
		
		/// <summary>Method which initializes all the element-structures with the field information for element: ActionQueueSelection</summary>
		private void ConstructElementFieldStructuresActionQueueSelectionEntity()
		{
			// Element ID 3 is the key for the lookups of this method, which has the fewest fields
			// in this file: three, indices 0 to 2.
			int elementID = 3;
			AddFieldIndexEnumForElementName(typeof(ActionQueueSelectionFieldIndex), NullEntity.GetEntityNameFromElementID(elementID));
			// Field 0 is a read-only Int64 primary key, field 1 is an Int64 foreign key, and field
			// 2 is a plain Int64 without key flags. None of the three is flagged nullable, and all
			// use precision 19.
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 0), typeof(System.Int64), true, false, true, false, 0, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 1), typeof(System.Int64), false, true, false, false, 1, 0, 0, 19);
			AddElementFieldInfo(NullEntity.GetEntityNameFromElementID(elementID), NullEntity.GetFieldNameFromElementID(elementID, 2), typeof(System.Int64), false, false, false, false, 2, 0, 0, 19);
		}
	}
}
