/*
 * Registers LLBLGen element field metadata for three entities, EbayOrderItem, EbayOrderSearch and
 * EbayStore, as part of the partial FieldInfoProvider class. Each private Init method first ties
 * its entity's field index enum to an element name. It then records one field info per enum member
 * with its CLR type, primary-key, foreign-key, read-only and nullable flags, maximum length, scale
 * and precision. Element and field names come from NullEntity.b, called with an empty string and
 * the method's local id, so every name call within one method gets identical arguments. The
 * methods share no state of their own beyond what they add through the base class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// FieldInfoProvider holding the element field meta data of the entities.
	/// </summary>
	internal partial class FieldInfoProvider : FieldInfoProviderBase
	{
		/// <summary>Initializes every index value in FieldIndexElements of the EbayOrderItem entity with the proper IEntityFieldInfo implementing object instance</summary>
		private void InitEbayOrderItemEntityInfos()
		{
			// The id is the only argument that varies in the name calls below; EbayOrderItem and
			// EbayStore both use 19, so their name calls are made with exactly the same arguments.
			int id = 19;
			// Registered before the fields so the enum is linked to the element first; each call
			// below identifies its field by an enum member cast to int, so a field added to the
			// enum needs a matching line here.
			base.AddFieldIndexEnumForElementName(typeof(EbayOrderItemFieldIndex), Data.Model.Custom.EntityClasses.NullEntity.b("", id));
			// The positional arguments run primary key, foreign key, read-only, nullable, then
			// field index, max length, scale and precision. The ID is the primary key and
			// read-only, so code cannot set it on the entity. Precision 19 is the digit count of
			// Int64.MaxValue.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), true, false, true, false, (int)EbayOrderItemFieldIndex.EbayOrderItemID, 0, 0, 19);
			// OrderItemID is the only field of this entity flagged as a foreign key, and, like
			// every field in this method, it is not nullable.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), false, true, false, false, (int)EbayOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), false, false, false, false, (int)EbayOrderItemFieldIndex.ItemID, 0, 0, 19);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), false, false, false, false, (int)EbayOrderItemFieldIndex.TransactionID, 0, 0, 19);
			// Int32 fields carry precision 10, the digit count of Int32.MaxValue (2147483647),
			// with max length and scale left at 0.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.DepositTime, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.EffectiveDepositTime, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.AdjustedUnitPrice, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.EffectiveAdjustedUnitPrice, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.SellingManagerID, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.SellingManagerSoldID, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.SalesTaxRate, 0, 0, 10);
			// String fields put their column length in the max length slot, here 80, and leave
			// scale and precision at 0, so changing a column's width means changing this number.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayOrderItemFieldIndex.ConditionType, 80, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.ConditionTypeID, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayOrderItemFieldIndex.ConditionDescription, 80, 0, 0);
			// Boolean fields use 0 for length, scale and precision; the DateTime fields of
			// EbayStore follow the same pattern.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Boolean), false, false, false, false, (int)EbayOrderItemFieldIndex.ExcludeFromFeedback, 0, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Boolean), false, false, false, false, (int)EbayOrderItemFieldIndex.AutoPaid, 0, 0, 0);
			// The string lengths differ per field: 50 here, 25 for the listing type below and 80
			// for the condition fields above.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayOrderItemFieldIndex.ListingDetailsAdFormatLeadTime, 50, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int32), false, false, false, false, (int)EbayOrderItemFieldIndex.ListingDetailsSecondChanceOriginalItemID, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayOrderItemFieldIndex.ListingDetailsListingType, 25, 0, 0);
		}

		/// <summary>Initializes every index value in FieldIndexElements of the EbayOrderSearch entity with the proper IEntityFieldInfo implementing object instance</summary>
		private void InitEbayOrderSearchEntityInfos()
		{
			// Id 6 differs from the other two methods, so the name calls in this method get a
			// different second argument.
			int id = 6;
			base.AddFieldIndexEnumForElementName(typeof(EbayOrderSearchFieldIndex), Data.Model.Custom.EntityClasses.NullEntity.b("", id));
			// Same pattern as the EbayOrderItem key: an Int64 primary key marked read-only with
			// precision 19.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), true, false, true, false, (int)EbayOrderSearchFieldIndex.EbayOrderSearchID, 0, 0, 19);
			// OrderID is flagged as a foreign key, while OrderItemID on the next line is a plain
			// non-nullable Int64 without that flag.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), false, true, false, false, (int)EbayOrderSearchFieldIndex.OrderID, 0, 0, 19);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), false, false, false, false, (int)EbayOrderSearchFieldIndex.OrderItemID, 0, 0, 19);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayOrderSearchFieldIndex.EbayItemID, 50, 0, 0);
			// EbaySellerID is the only nullable field of this entity, declared both with the
			// Nullable<Int32> type and with the nullable flag set to true.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<System.Int32>), false, false, false, true, (int)EbayOrderSearchFieldIndex.EbaySellerID, 0, 0, 10);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), false, false, false, false, (int)EbayOrderSearchFieldIndex.EbayBuyerID, 0, 0, 19);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayOrderSearchFieldIndex.ShipToName, 25, 0, 0);
		}

		/// <summary>Initializes every index value in FieldIndexElements of the EbayStore entity with the proper IEntityFieldInfo implementing object instance</summary>
		private void InitEbayStoreEntityInfos()
		{
			// Uses the same id as EbayOrderItem, so these name calls repeat its arguments.
			int id = 19;
			base.AddFieldIndexEnumForElementName(typeof(EbayStoreFieldIndex), Data.Model.Custom.EntityClasses.NullEntity.b("", id));
			// StoreID is the primary key but, unlike the ID fields of the other two entities, it
			// is not read-only, so its value can be assigned on the entity.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int64), true, false, false, false, (int)EbayStoreFieldIndex.StoreID, 0, 0, 19);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.EIASToken, 50, 0, 0);
			// UserToken passes int.MaxValue as its max length, so no finite length is declared for
			// it, unlike the 50-character EIASToken above.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.UserToken, int.MaxValue, 0, 0);
			// TokenExpirationDate is a non-nullable DateTime, with 0 for length, scale and
			// precision.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.DateTime), false, false, false, false, (int)EbayStoreFieldIndex.TokenExpirationDate, 0, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.DepositAccountType, 30, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Boolean), false, false, false, false, (int)EbayStoreFieldIndex.AffectsInventory, 0, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Boolean), false, false, false, false, (int)EbayStoreFieldIndex.EnableInstantFeedback, 0, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Boolean), false, false, false, false, (int)EbayStoreFieldIndex.AllowPaymentEdits, 0, 0, 0);
			// The Int16 count carries precision 5, the digit count of Int16.MaxValue (32767).
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Int16), false, false, false, false, (int)EbayStoreFieldIndex.InstantFeedbackCommentCount, 0, 0, 5);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.InstantFeedbackComment, 255, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.InstantFeedbackType, 80, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.RecommendedItemType, 80, 0, 0);
			// LastPreferenceUpdateStartTime is registered as a nullable byte array whose max
			// length, 4096, goes in the same slot that string fields use for their length.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(byte[]), false, false, false, true, (int)EbayStoreFieldIndex.LastPreferenceUpdateStartTime, 4096, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.PostalCode, 50, 0, 0);
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.String), false, false, false, false, (int)EbayStoreFieldIndex.PayPalEmailAddress, 50, 0, 0);
			// LastSellingManagerSalesRecordNumber is registered as a nullable DateTime, the second
			// nullable field of this entity, and uses 0 for length, scale and precision.
			base.AddElementFieldInfo(Data.Model.Custom.EntityClasses.NullEntity.b("", id), Data.Model.Custom.EntityClasses.NullEntity.b("", id), typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)EbayStoreFieldIndex.LastSellingManagerSalesRecordNumber, 0, 0, 0);
		}
	}
}
