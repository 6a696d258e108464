/*
 * Registers column metadata for four entity types with the LLBLGen field info provider base, using
 * one private method per entity. Each method builds its element name from the entity's EntityType
 * enum value written as a decimal string. It first binds the matching field index enum to that
 * name, then adds one entry per field. Each entry gives the CLR type, the primary key, foreign
 * key, read-only and nullable flags, the field index, and the maximum length, scale and precision.
 * The field index cast in each entry ties the metadata to that field's member in its enum, so the
 * entries and the enum members have to stay in step.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	internal partial class DatabaseSchemaFieldInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Private method for method InitClassMembers. Called for element DownloadEntity</summary>
		private void InitDownloadEntityInfos()
		{
            // The element name is the numeric value of EntityType.DownloadEntity as a string, not
            // the member's name. Every AddElementFieldInfo call below builds the same string, and
            // the index enum is registered under it before any field is added.
            this.AddFieldIndexEnumForElementName(typeof(DownloadFieldIndex), ((int)Data.Model.EntityType.DownloadEntity).ToString());
			// After the type, the arguments follow the base method's order: primary key, foreign
			// key, read-only, nullable, then field index, maximum length, scale and precision.
			// DownloadID is this entity's only primary key and is flagged read-only. Its precision
			// of 19 is the digit count of Int64.MaxValue (9,223,372,036,854,775,807).
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "DownloadID", typeof(System.Int64), true, false, true, false, (int)DownloadFieldIndex.DownloadID, 0, 0, 19);
			// A maximum length of 2147483647 is Int32.MaxValue, so the byte array has no practical
			// length cap. Log is also flagged read-only and non-nullable.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Log", typeof(System.Byte[]), false, false, true, false, (int)DownloadFieldIndex.Log, 2147483647, 0, 0);
			// StoreID is flagged as a foreign key but not read-only, so it keeps the Int64
			// precision of 19 and a length of 0.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "StoreID", typeof(System.Int64), false, true, false, false, (int)DownloadFieldIndex.StoreID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "OrdersQuantitySaved", typeof(System.Int64), false, true, false, false, (int)DownloadFieldIndex.OrdersQuantitySaved, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "QuantityTotal", typeof(System.Int64), false, true, false, false, (int)DownloadFieldIndex.QuantityTotal, 0, 0, 19);
			// Int32 fields use precision 10, the digit count of Int32.MaxValue (2,147,483,647),
			// and every integer field in this document keeps scale 0.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Result", typeof(System.Int32), false, false, false, false, (int)DownloadFieldIndex.Result, 0, 0, 10);
			// DateTime, Boolean and Guid fields pass 0 for length, scale and precision, because
			// none of these applies to those types.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Started", typeof(System.DateTime), false, false, false, false, (int)DownloadFieldIndex.Started, 0, 0, 0);
			// Nullable value fields pair a Nullable<T> CLR type with the nullable flag set to
			// true, as Ended does here. Started above uses plain DateTime with the flag false.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "Ended", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)DownloadFieldIndex.Ended, 0, 0, 0);
			// InitiatedBy is the only field of this entity that is both nullable and flagged
			// read-only.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "InitiatedBy", typeof(System.Nullable<System.Int32>), false, false, true, true, (int)DownloadFieldIndex.InitiatedBy, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "ErrorLevel", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)DownloadFieldIndex.ErrorLevel, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "ServerMessages", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)DownloadFieldIndex.ServerMessages, 0, 0, 10);
			// OnlineStatusCode is a non-nullable Int32, unlike the three nullable integers just
			// above it.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "OnlineStatusCode", typeof(System.Int32), false, false, false, false, (int)DownloadFieldIndex.OnlineStatusCode, 0, 0, 10);
			// String is a reference type, so nullability is carried only by the flag, with no
			// Nullable wrapper. Its length is again Int32.MaxValue, so it has no practical cap.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "OnlineStatus", typeof(System.String), false, false, false, true, (int)DownloadFieldIndex.OnlineStatus, 2147483647, 0, 0);
			// UpdatedOnlineStatus is a non-nullable Guid and is the last Download field
			// registered.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadEntity).ToString(), "UpdatedOnlineStatus", typeof(System.Guid), false, false, false, false, (int)DownloadFieldIndex.UpdatedOnlineStatus, 0, 0, 0);
		}

		/// <summary>Private method for method InitClassMembers. Called for element DownloadDetailEntity</summary>
		private void InitDownloadDetailEntityInfos()
		{
            // Same pattern as the Download method, keyed on the numeric value of
            // EntityType.DownloadDetailEntity.
            this.AddFieldIndexEnumForElementName(typeof(DownloadDetailFieldIndex), ((int)Data.Model.EntityType.DownloadDetailEntity).ToString());
			// DownloadDetailID is the primary key and is flagged read-only, with Int64 precision
			// 19.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "DownloadDetailID", typeof(System.Int64), true, false, true, false, (int)DownloadDetailFieldIndex.DownloadDetailID, 0, 0, 19);
			// DownloadID here is flagged as a foreign key and has the same Int64 type and
			// precision as the Download entity's primary key of that name.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "DownloadID", typeof(System.Int64), false, true, false, false, (int)DownloadDetailFieldIndex.DownloadID, 0, 0, 19);
			// OrderID is not flagged as a foreign key in this entity, unlike OrderID in
			// EbayCombinedOrderRelationEntity.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "OrderID", typeof(System.Int64), false, false, false, false, (int)DownloadDetailFieldIndex.OrderID, 0, 0, 19);
			// Processed is a required Boolean, so length, scale and precision are all 0.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "Processed", typeof(System.Boolean), false, false, false, false, (int)DownloadDetailFieldIndex.Processed, 0, 0, 0);
			// TransactionID, InvoiceNumber, ShipmentID and ExternalID all use Nullable<Int64> with
			// the nullable flag true and precision 19.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "TransactionID", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.TransactionID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "InvoiceNumber", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.InvoiceNumber, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "ShipmentID", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.ShipmentID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "ExternalID", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DownloadDetailFieldIndex.ExternalID, 0, 0, 19);
			// OrderNumberComplete is a nullable string capped at 50 characters.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.DownloadDetailEntity).ToString(), "OrderNumberComplete", typeof(System.String), false, false, false, true, (int)DownloadDetailFieldIndex.OrderNumberComplete, 50, 0, 0);
		}

		/// <summary>Private method for method InitClassMembers. Called for element EbayCombinedOrderRelationEntity</summary>
		private void InitEbayCombinedOrderRelationEntityInfos()
		{
            // Keyed on the numeric value of EntityType.EbayCombinedOrderRelationEntity, and
            // registered before its four fields.
            this.AddFieldIndexEnumForElementName(typeof(EbayCombinedOrderRelationFieldIndex), ((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString());
			// EbayCombinedOrderRelationID is the primary key and is flagged read-only.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "EbayCombinedOrderRelationID", typeof(System.Int64), true, false, true, false, (int)EbayCombinedOrderRelationFieldIndex.EbayCombinedOrderRelationID, 0, 0, 19);
			// OrderID and StoreID are flagged as foreign keys. EbayOrderID is not, although it has
			// the same Int64 type as EbayOrderEntity.EbayOrderID.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "OrderID", typeof(System.Int64), false, true, false, false, (int)EbayCombinedOrderRelationFieldIndex.OrderID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "EbayOrderID", typeof(System.Int64), false, false, false, false, (int)EbayCombinedOrderRelationFieldIndex.EbayOrderID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayCombinedOrderRelationEntity).ToString(), "StoreID", typeof(System.Int64), false, true, false, false, (int)EbayCombinedOrderRelationFieldIndex.StoreID, 0, 0, 19);
		}

		/// <summary>Private method for method InitClassMembers. Called for element EbayOrderEntity</summary>
		private void InitEbayOrderEntityInfos()
		{
            // Keyed on the numeric value of EntityType.EbayOrderEntity.
            this.AddFieldIndexEnumForElementName(typeof(EbayOrderFieldIndex), ((int)Data.Model.EntityType.EbayOrderEntity).ToString());
			// OrderID is this entity's primary key and is flagged read-only, but it is not flagged
			// as a foreign key.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "OrderID", typeof(System.Int64), true, false, true, false, (int)EbayOrderFieldIndex.OrderID, 0, 0, 19);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "EbayOrderID", typeof(System.Int64), false, false, false, false, (int)EbayOrderFieldIndex.EbayOrderID, 0, 0, 19);
			// EbayBuyerID is a required string capped at 50 characters.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "EbayBuyerID", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.EbayBuyerID, 50, 0, 0);
			// CombinedLocally is a non-nullable Boolean, so length, scale and precision are all 0.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "CombinedLocally", typeof(System.Boolean), false, false, false, false, (int)EbayOrderFieldIndex.CombinedLocally, 0, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "SelectedShippingMethod", typeof(System.Int32), false, false, false, false, (int)EbayOrderFieldIndex.SelectedShippingMethod, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "SellingManagerRecord", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.SellingManagerRecord, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspEligible", typeof(System.Boolean), false, false, false, false, (int)EbayOrderFieldIndex.GspEligible, 0, 0, 0);
			// All Gsp string fields are non-nullable. The name, city, state and reference fields
			// are capped at 128 characters.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspFirstName", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspFirstName, 128, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspLastName", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspLastName, 128, 0, 0);
			// Both street lines allow up to 512 characters.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspStreet1", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspStreet1, 512, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspStreet2", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspStreet2, 512, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspCity", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspCity, 128, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspStateProvince", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspStateProvince, 128, 0, 0);
			// The postal code is capped at 9 characters.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspPostalCode", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspPostalCode, 9, 0, 0);
			// The country code is capped at 2 characters.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspCountryCode", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspCountryCode, 2, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GspReferenceID", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.GspReferenceID, 128, 0, 0);
			// RollupEbayItemCount is a required Int32. Most of the other Rollup fields that follow
			// are nullable.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupEbayItemCount", typeof(System.Int32), false, false, false, false, (int)EbayOrderFieldIndex.RollupEbayItemCount, 0, 0, 10);
			// Each nullable Rollup integer uses Nullable<Int32> with the flag true and precision
			// 10.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupEffectiveCheckoutStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.RollupEffectiveCheckoutStatus, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupEffectivePaymentMethod", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.RollupEffectivePaymentMethod, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupFeedbackLeftType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.RollupFeedbackLeftType, 0, 0, 10);
			// Both feedback comment fields are nullable strings capped at 80 characters.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupFeedbackLeftComments", typeof(System.String), false, false, false, true, (int)EbayOrderFieldIndex.RollupFeedbackLeftComments, 80, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupFeedbackReceivedType", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.RollupFeedbackReceivedType, 0, 0, 10);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupFeedbackReceivedComments", typeof(System.String), false, false, false, true, (int)EbayOrderFieldIndex.RollupFeedbackReceivedComments, 80, 0, 0);
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "RollupPayPalAddressStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderFieldIndex.RollupPayPalAddressStatus, 0, 0, 10);
			// GuaranteedDelivery is a required Boolean, like GspEligible and CombinedLocally.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "GuaranteedDelivery", typeof(System.Boolean), false, false, false, false, (int)EbayOrderFieldIndex.GuaranteedDelivery, 0, 0, 0);
			// ExtendedOrderID is a required string capped at 25 characters and is the last
			// EbayOrder field registered.
			this.AddElementFieldInfo(((int)Data.Model.EntityType.EbayOrderEntity).ToString(), "ExtendedOrderID", typeof(System.String), false, false, false, false, (int)EbayOrderFieldIndex.ExtendedOrderID, 25, 0, 0);
		}
	}
}
