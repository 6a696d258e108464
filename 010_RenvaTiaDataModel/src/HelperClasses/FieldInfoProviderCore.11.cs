/*
 * Describes the database fields of ten entity types to the LLBLGen Pro field info provider that
 * this partial class extends. Each Init method follows the same steps. It fixes a local offset and
 * passes it, with the entity's EntityType value, to NullEntity.ToClassIdentifierString to get an
 * element name. It registers the entity's field index enum under that name and then adds one field
 * info per field, using members of that enum as indexes. The trailing arguments of
 * AddElementFieldInfo are the field's .NET type, its primary key, foreign key, read-only and
 * nullable flags, its enum position, maximum length, scale and precision. This file declares no
 * fields of its own, so everything it sets up is recorded through the base class methods.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Implements FieldInfo objects (and EntityFieldInfo objects) 
    /// of the project this class is part of. 
    /// </summary>
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
    {
        /// <summary>
        /// Adds the FieldInfo objects of OrderMotionOrderSearch.
        /// </summary>
        private void InitOrderMotionOrderSearchEntityInfos()
        {
			// The offset is an argument to ToClassIdentifierString, alongside the entity type, in
			// every call of this method. Here it is 0. Keeping one local variable means the enum
			// registration and all the field infos below receive identical arguments and therefore
			// the same element name. Changing the value for a single call would attach that field
			// to a different name from the one its enum was registered under.
			int seLookupOffset = 0;
			// Registers OrderMotionOrderSearchFieldIndex before any field is added, and the calls
			// below cast members of this same enum to int for their index argument, so the enum
			// and these calls must change together. For WorkQueueID the flags read primary key
			// true, foreign key false, read-only true and nullable false, with length 0, scale 0
			// and precision 19. That precision is the digit count of Int64.MaxValue,
			// 9,223,372,036,854,775,807. SearchType is Int32 here, so its precision is 10, the
			// digit count of Int32.MaxValue, 2,147,483,647. OrderID carries the foreign key flag.
			this.AddFieldIndexEnumForElementName(typeof(OrderMotionOrderSearchFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset));
			// Field WorkQueueID in Entity: OrderMotionOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), typeof(System.Int64), true, false, true, false, (int)OrderMotionOrderSearchFieldIndex.WorkQueueID, 0, 0, 19);
			// Field OrderID in Entity: OrderMotionOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), typeof(System.Int64), false, true, false, false, (int)OrderMotionOrderSearchFieldIndex.OrderID, 0, 0, 19);
			// Field SearchType in Entity: OrderMotionOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), typeof(System.Int32), false, false, false, false, (int)OrderMotionOrderSearchFieldIndex.SearchType, 0, 0, 10);
			// Field StoreID in Entity: OrderMotionOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionOrderSearchEntity, seLookupOffset), typeof(System.Int64), false, false, false, false, (int)OrderMotionOrderSearchFieldIndex.StoreID, 0, 0, 19);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OrderMotionStore.
        /// </summary>
        private void InitOrderMotionStoreEntityInfos()
        {
			// Offset 3 for this entity. The offsets in this file are not distinct from method to
			// method: 10 and 9 each appear twice. The entity type passed next to the offset is
			// therefore the other input to the element name.
			int seLookupOffset = 3;
			// StoreID is flagged primary key but, unlike WorkQueueID above, not read-only, because
			// its fourth flag is false. StoreCode is an Int64 with the foreign key flag set.
			// CredentialsJson is a String whose maximum length is 2147483647, which equals
			// Int32.MaxValue, with scale and precision 0. String fields take a length and leave
			// precision at 0, while the integer fields take length 0 and a precision of 19.
			this.AddFieldIndexEnumForElementName(typeof(OrderMotionStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionStoreEntity, seLookupOffset));
			// Field StoreID in Entity: OrderMotionStore.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionStoreEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionStoreEntity, seLookupOffset), typeof(System.Int64), true, false, false, false, (int)OrderMotionStoreFieldIndex.StoreID, 0, 0, 19);
			// Field StoreCode in Entity: OrderMotionStore.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionStoreEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionStoreEntity, seLookupOffset), typeof(System.Int64), false, true, false, false, (int)OrderMotionStoreFieldIndex.StoreCode, 0, 0, 19);
			// Field CredentialsJson in Entity: OrderMotionStore.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionStoreEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderMotionStoreEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OrderMotionStoreFieldIndex.CredentialsJson, 2147483647, 0, 0);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OrderPaymentDetail.
        /// </summary>
        private void InitOrderPaymentDetailEntityInfos()
        {
			// Offset 7 for OrderPaymentDetail, which is used unchanged in all six calls of this
			// method.
			int seLookupOffset = 7;
			// OrderPaymentDetailID is primary key and read-only. Value is a Byte[] whose length is
			// Int32.MaxValue, and it sets the read-only flag without being a key. That differs
			// from the other non-key fields in this file, which all pass false there. OrderID is
			// the foreign key. Name and Description are non-nullable strings with maximum lengths
			// of 100 and 400. All five fields pass false for nullable.
			this.AddFieldIndexEnumForElementName(typeof(OrderPaymentDetailFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset));
			// Field OrderPaymentDetailID in Entity: OrderPaymentDetail.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), typeof(System.Int64), true, false, true, false, (int)OrderPaymentDetailFieldIndex.OrderPaymentDetailID, 0, 0, 19);
			// Field Value in Entity: OrderPaymentDetail.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), typeof(System.Byte[]), false, false, true, false, (int)OrderPaymentDetailFieldIndex.Value, 2147483647, 0, 0);
			// Field OrderID in Entity: OrderPaymentDetail.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), typeof(System.Int64), false, true, false, false, (int)OrderPaymentDetailFieldIndex.OrderID, 0, 0, 19);
			// Field Name in Entity: OrderPaymentDetail.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OrderPaymentDetailFieldIndex.Name, 100, 0, 0);
			// Field Description in Entity: OrderPaymentDetail.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderPaymentDetailEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OrderPaymentDetailFieldIndex.Description, 400, 0, 0);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OrderSearch.
        /// </summary>
        private void InitOrderSearchEntityInfos()
        {
			// Offset 10, the same value that InitOverstockOrderItemEntityInfos uses further down.
			int seLookupOffset = 10;
			// OrderSearch gets eight field infos, the most of any method here. Both OrderID and
			// ItemID carry the foreign key flag, and WorkQueueID is again primary key plus
			// read-only. SearchType is a String of length 50, whereas OrderMotionOrderSearch
			// registers a SearchType of type Int32, so same-named fields can differ in type from
			// entity to entity. FilterSearchResult is Boolean with length, scale and precision all
			// 0. UploadClass is the only field in this method registered with nullable true.
			this.AddFieldIndexEnumForElementName(typeof(OrderSearchFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset));
			// Field WorkQueueID in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.Int64), true, false, true, false, (int)OrderSearchFieldIndex.WorkQueueID, 0, 0, 19);
			// Field OrderID in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.Int64), false, true, false, false, (int)OrderSearchFieldIndex.OrderID, 0, 0, 19);
			// Field ItemID in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.Int64), false, true, false, false, (int)OrderSearchFieldIndex.ItemID, 0, 0, 19);
			// Field Quantity in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.Int64), false, false, false, false, (int)OrderSearchFieldIndex.Quantity, 0, 0, 19);
			// Field SearchType in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OrderSearchFieldIndex.SearchType, 50, 0, 0);
			// Field FilterSearchResult in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.Boolean), false, false, false, false, (int)OrderSearchFieldIndex.FilterSearchResult, 0, 0, 0);
			// Field UploadBatchID in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.Int64), false, false, false, false, (int)OrderSearchFieldIndex.UploadBatchID, 0, 0, 19);
			// Field UploadClass in Entity: OrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OrderSearchEntity, seLookupOffset), typeof(System.String), false, false, false, true, (int)OrderSearchFieldIndex.UploadClass, 50, 0, 0);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OtherProfile.
        /// </summary>
        private void InitOtherProfileEntityInfos()
        {
			// Offset 2 for OtherProfile.
			int seLookupOffset = 2;
			// ProfileID passes true for both primary key and foreign key, and false for read-only.
			// The same key pattern appears on OtherShipmentID below, while the ID fields of the
			// search entities instead pair primary key with read-only. Service and DisplayCarrier
			// are Strings of length 50 with the nullable flag set, so they are the only nullable
			// fields in this method.
			this.AddFieldIndexEnumForElementName(typeof(OtherProfileFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherProfileEntity, seLookupOffset));
			// Field ProfileID in Entity: OtherProfile.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherProfileEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherProfileEntity, seLookupOffset), typeof(System.Int64), true, true, false, false, (int)OtherProfileFieldIndex.ProfileID, 0, 0, 19);
			// Field Service in Entity: OtherProfile.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherProfileEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherProfileEntity, seLookupOffset), typeof(System.String), false, false, false, true, (int)OtherProfileFieldIndex.Service, 50, 0, 0);
			// Field DisplayCarrier in Entity: OtherProfile.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherProfileEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherProfileEntity, seLookupOffset), typeof(System.String), false, false, false, true, (int)OtherProfileFieldIndex.DisplayCarrier, 50, 0, 0);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OtherShipment.
        /// </summary>
        private void InitOtherShipmentEntityInfos()
        {
			// Offset 4 for OtherShipment.
			int seLookupOffset = 4;
			// OtherShipmentID is flagged as both primary and foreign key and is not read-only.
			// Carrier and CarrierUrl are non-nullable Strings capped at length 50. TrackingNumber
			// is a Decimal with scale 4 and precision 19. That allows 19 − 4 = 15 digits before
			// the decimal point and 4 after it. Processed is Boolean, and like the other Boolean
			// and DateTime fields in this file it passes 0 for length, scale and precision.
			this.AddFieldIndexEnumForElementName(typeof(OtherShipmentFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset));
			// Field OtherShipmentID in Entity: OtherShipment.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), typeof(System.Int64), true, true, false, false, (int)OtherShipmentFieldIndex.OtherShipmentID, 0, 0, 19);
			// Field Carrier in Entity: OtherShipment.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OtherShipmentFieldIndex.Carrier, 50, 0, 0);
			// Field CarrierUrl in Entity: OtherShipment.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OtherShipmentFieldIndex.CarrierUrl, 50, 0, 0);
			// Field TrackingNumber in Entity: OtherShipment.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), typeof(System.Decimal), false, false, false, false, (int)OtherShipmentFieldIndex.TrackingNumber, 0, 4, 19);
			// Field Processed in Entity: OtherShipment.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OtherShipmentEntity, seLookupOffset), typeof(System.Boolean), false, false, false, false, (int)OtherShipmentFieldIndex.Processed, 0, 0, 0);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OverstockOrder.
        /// </summary>
        private void InitOverstockOrderEntityInfos()
        {
			// Offset 9, shared with InitOverstockStoreEntityInfos at the end of this file.
			int seLookupOffset = 9;
			// OverstockOrderID is primary key and read-only and carries no foreign key flag.
			// PoNumber is a nullable String of length 50, while OverstockDisplayName has the same
			// length but nullable false. OverstockFundsTransferDate is a DateTime with length,
			// scale and precision all 0. Types without a size or digit count in this file get
			// zeros there.
			this.AddFieldIndexEnumForElementName(typeof(OverstockOrderFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset));
			// Field OverstockOrderID in Entity: OverstockOrder.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), typeof(System.Int64), true, false, true, false, (int)OverstockOrderFieldIndex.OverstockOrderID, 0, 0, 19);
			// Field PoNumber in Entity: OverstockOrder.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), typeof(System.String), false, false, false, true, (int)OverstockOrderFieldIndex.PoNumber, 50, 0, 0);
			// Field OverstockDisplayName in Entity: OverstockOrder.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OverstockOrderFieldIndex.OverstockDisplayName, 50, 0, 0);
			// Field OverstockFundsTransferDate in Entity: OverstockOrder.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderEntity, seLookupOffset), typeof(System.DateTime), false, false, false, false, (int)OverstockOrderFieldIndex.OverstockFundsTransferDate, 0, 0, 0);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OverstockOrderItem.
        /// </summary>
        private void InitOverstockOrderItemEntityInfos()
        {
			// Offset 10, the same value as InitOrderSearchEntityInfos, so only the entity type
			// argument separates the two calls to ToClassIdentifierString.
			int seLookupOffset = 10;
			// Registers only two fields, the fewest here. OrderItemID is an Int64 that is primary
			// key and read-only with no foreign key flag. OverstockItemId is a plain Int64 that is
			// neither key, read-only nor nullable, with precision 19 like the other Int64 fields.
			this.AddFieldIndexEnumForElementName(typeof(OverstockOrderItemFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderItemEntity, seLookupOffset));
			// Field OrderItemID in Entity: OverstockOrderItem.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderItemEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderItemEntity, seLookupOffset), typeof(System.Int64), true, false, true, false, (int)OverstockOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			// Field OverstockItemId in Entity: OverstockOrderItem.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderItemEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderItemEntity, seLookupOffset), typeof(System.Int64), false, false, false, false, (int)OverstockOrderItemFieldIndex.OverstockItemId, 0, 0, 19);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OverstockOrderSearch.
        /// </summary>
        private void InitOverstockOrderSearchEntityInfos()
        {
			// Offset 15, the largest offset value used in this file.
			int seLookupOffset = 15;
			// WorkQueueID is primary key and read-only, and OrderID has the foreign key flag.
			// OrderItemID is an Int64 whose flags are all false, so it is not registered as a
			// foreign key even though OrderID is. SearchType and UploadClass are Strings of length
			// 50. As in OrderSearch, only UploadClass passes true for nullable.
			this.AddFieldIndexEnumForElementName(typeof(OverstockOrderSearchFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset));
			// Field WorkQueueID in Entity: OverstockOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), typeof(System.Int64), true, false, true, false, (int)OverstockOrderSearchFieldIndex.WorkQueueID, 0, 0, 19);
			// Field OrderID in Entity: OverstockOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), typeof(System.Int64), false, true, false, false, (int)OverstockOrderSearchFieldIndex.OrderID, 0, 0, 19);
			// Field OrderItemID in Entity: OverstockOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), typeof(System.Int64), false, false, false, false, (int)OverstockOrderSearchFieldIndex.OrderItemID, 0, 0, 19);
			// Field SearchType in Entity: OverstockOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OverstockOrderSearchFieldIndex.SearchType, 50, 0, 0);
			// Field UploadClass in Entity: OverstockOrderSearch.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockOrderSearchEntity, seLookupOffset), typeof(System.String), false, false, false, true, (int)OverstockOrderSearchFieldIndex.UploadClass, 50, 0, 0);
        }

        /// <summary>
        /// Adds the FieldInfo objects of OverstockStore.
        /// </summary>
        private void InitOverstockStoreEntityInfos()
        {
			// Offset 9, the same value InitOverstockOrderEntityInfos uses.
			int seLookupOffset = 9;
			// StoreID is flagged primary key but neither foreign key nor read-only, matching
			// StoreID in OrderMotionStore. Username and Password are both non-nullable Strings
			// with a maximum length of 50, and both pass 0 for scale and precision as the other
			// String fields do.
			this.AddFieldIndexEnumForElementName(typeof(OverstockStoreFieldIndex), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockStoreEntity, seLookupOffset));
			// Field StoreID in Entity: OverstockStore.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockStoreEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockStoreEntity, seLookupOffset), typeof(System.Int64), true, false, false, false, (int)OverstockStoreFieldIndex.StoreID, 0, 0, 19);
			// Field Username in Entity: OverstockStore.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockStoreEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockStoreEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OverstockStoreFieldIndex.Username, 50, 0, 0);
			// Field Password in Entity: OverstockStore.
			this.AddElementFieldInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockStoreEntity, seLookupOffset), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ToClassIdentifierString(RenvaTia.Data.Model.EntityType.OverstockStoreEntity, seLookupOffset), typeof(System.String), false, false, false, false, (int)OverstockStoreFieldIndex.Password, 50, 0, 0);
        }
    }
}
