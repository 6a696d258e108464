/*
 * Registers field metadata for the Yahoo order, order item, order search, product and store
 * entities and for two index-related entities, as part of a partial class derived from
 * FieldInfoProviderBase. Each private Init method first binds one entity's field-index enum to its
 * element name, then adds one field-info record per field, in enum order. Every record repeats the
 * element name string, so the name passed to the enum registration and the name in each field call
 * must match exactly. The cast enum member supplies each field's position, so the enum members and
 * these calls have to stay in step when a field is added or removed.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Provides the field info of the entities</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits YahooOrderEntity's FieldInfo objects</summary>
		private void InitYahooOrderEntityInfos()
		{
			// The element name given here is the key the following field records attach to;
			// renaming the entity means changing the string in every call of this method.
			AddFieldIndexEnumForElementName(typeof(YahooOrderFieldIndex), "YahooOrderEntity");
			// The three booleans after the type follow the base class's key, foreign-key and
			// read-only order, so this key is also read-only; the trailing 0, 0, 19 mean no
			// length, no scale and precision 19, the digit count of an Int64.
			AddElementFieldInfo("YahooOrderEntity", "OrderID", typeof(System.Int64), true, false, true, false, (int)YahooOrderFieldIndex.OrderID, 0, 0, 19);
			// For strings the first trailing number holds the maximum length, 50 here, with scale
			// and precision left at zero.
			AddElementFieldInfo("YahooOrderEntity", "YahooOrderID", typeof(System.String), false, false, false, false, (int)YahooOrderFieldIndex.YahooOrderID, 50, 0, 0);
		}
		/// <summary>Inits YahooOrderItemEntity's FieldInfo objects</summary>
		private void InitYahooOrderItemEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(YahooOrderItemFieldIndex), "YahooOrderItemEntity");
			AddElementFieldInfo("YahooOrderItemEntity", "OrderItemID", typeof(System.Int64), true, false, true, false, (int)YahooOrderItemFieldIndex.OrderItemID, 0, 0, 19);
			// Sku and the product reference are both strings capped at 255 characters.
			AddElementFieldInfo("YahooOrderItemEntity", "Sku", typeof(System.String), false, false, false, false, (int)YahooOrderItemFieldIndex.Sku, 255, 0, 0);
			AddElementFieldInfo("YahooOrderItemEntity", "YahooProductID", typeof(System.String), false, false, false, false, (int)YahooOrderItemFieldIndex.YahooProductID, 255, 0, 0);
		}
		/// <summary>Inits YahooOrderSearchEntity's FieldInfo objects</summary>
		private void InitYahooOrderSearchEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(YahooOrderSearchFieldIndex), "YahooOrderSearchEntity");
			AddElementFieldInfo("YahooOrderSearchEntity", "OrderSearchID", typeof(System.Int64), true, false, true, false, (int)YahooOrderSearchFieldIndex.OrderSearchID, 0, 0, 19);
			// OrderID is flagged as a foreign key but not as a key of this entity, unlike
			// OrderSearchID above.
			AddElementFieldInfo("YahooOrderSearchEntity", "OrderID", typeof(System.Int64), false, true, false, false, (int)YahooOrderSearchFieldIndex.OrderID, 0, 0, 19);
			AddElementFieldInfo("YahooOrderSearchEntity", "YahooOrderID", typeof(System.String), false, false, false, false, (int)YahooOrderSearchFieldIndex.YahooOrderID, 50, 0, 0);
			AddElementFieldInfo("YahooOrderSearchEntity", "YahooOrderItemID", typeof(System.Int64), false, false, false, false, (int)YahooOrderSearchFieldIndex.YahooOrderItemID, 0, 0, 19);
		}
		/// <summary>Inits YahooProductEntity's FieldInfo objects</summary>
		private void InitYahooProductEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(YahooProductFieldIndex), "YahooProductEntity");
			// This field carries both the key and the foreign-key flags and, unlike the key fields
			// of the other Yahoo entities, is not marked read-only.
			AddElementFieldInfo("YahooProductEntity", "YahooProductID", typeof(System.Int64), true, true, false, false, (int)YahooProductFieldIndex.YahooProductID, 0, 0, 19);
			// Name also carries the key flag, so together with YahooProductID it forms a two-field
			// key.
			AddElementFieldInfo("YahooProductEntity", "Name", typeof(System.String), true, false, false, false, (int)YahooProductFieldIndex.Name, 255, 0, 0);
			// A Double gets no length and precision 38.
			AddElementFieldInfo("YahooProductEntity", "Price", typeof(System.Double), false, false, false, false, (int)YahooProductFieldIndex.Price, 0, 0, 38);
		}
		/// <summary>Inits YahooStoreEntity's FieldInfo objects</summary>
		private void InitYahooStoreEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(YahooStoreFieldIndex), "YahooStoreEntity");
			AddElementFieldInfo("YahooStoreEntity", "StoreID", typeof(System.Int64), true, false, false, false, (int)YahooStoreFieldIndex.StoreID, 0, 0, 19);
			// BaseShippingOriginID is flagged as a foreign key but not as a key.
			AddElementFieldInfo("YahooStoreEntity", "BaseShippingOriginID", typeof(System.Int64), false, true, false, false, (int)YahooStoreFieldIndex.BaseShippingOriginID, 0, 0, 19);
			AddElementFieldInfo("YahooStoreEntity", "StoreName", typeof(System.String), false, false, false, false, (int)YahooStoreFieldIndex.StoreName, 400, 0, 0);
			AddElementFieldInfo("YahooStoreEntity", "Username", typeof(System.String), false, false, false, false, (int)YahooStoreFieldIndex.Username, 50, 0, 0);
			AddElementFieldInfo("YahooStoreEntity", "Password", typeof(System.String), false, false, false, false, (int)YahooStoreFieldIndex.Password, 200, 0, 0);
			// Only this field sets the last boolean, and its type is the nullable Int64 wrapper;
			// every other call in this class passes false in that position.
			AddElementFieldInfo("YahooStoreEntity", "RequestOrderStatusChange", typeof(Nullable<System.Int64>), false, false, false, true, (int)YahooStoreFieldIndex.RequestOrderStatusChange, 0, 0, 19);
		}
		/// <summary>Inits RenvaTiaDisabledDefaultIndexesEntity's FieldInfo objects</summary>
		private void InitRenvaTiaDisabledDefaultIndexesEntityInfos()
		{
			// Every field of the two entities below passes the same flags: no key, no foreign key,
			// read-only.
			AddFieldIndexEnumForElementName(typeof(RenvaTiaDisabledDefaultIndexesFieldIndex), "RenvaTiaDisabledDefaultIndexesEntity");
			AddElementFieldInfo("RenvaTiaDisabledDefaultIndexesEntity", "IndexName", typeof(System.String), false, false, true, false, (int)RenvaTiaDisabledDefaultIndexesFieldIndex.IndexName, 128, 0, 0);
			AddElementFieldInfo("RenvaTiaDisabledDefaultIndexesEntity", "SchemaName", typeof(System.String), false, false, true, false, (int)RenvaTiaDisabledDefaultIndexesFieldIndex.SchemaName, 128, 0, 0);
			AddElementFieldInfo("RenvaTiaDisabledDefaultIndexesEntity", "TableName", typeof(System.String), false, false, true, false, (int)RenvaTiaDisabledDefaultIndexesFieldIndex.TableName, 128, 0, 0);
			// UpgradeVersionFrom allows up to 825 characters, while the name fields above allow
			// 128.
			AddElementFieldInfo("RenvaTiaDisabledDefaultIndexesEntity", "UpgradeVersionFrom", typeof(System.String), false, false, true, false, (int)RenvaTiaDisabledDefaultIndexesFieldIndex.UpgradeVersionFrom, 825, 0, 0);
			// Int32 fields get precision 10, the digit count of an Int32, with no length.
			AddElementFieldInfo("RenvaTiaDisabledDefaultIndexesEntity", "UpgradeVersionTo", typeof(System.Int32), false, false, true, false, (int)RenvaTiaDisabledDefaultIndexesFieldIndex.UpgradeVersionTo, 0, 0, 10);
			AddElementFieldInfo("RenvaTiaDisabledDefaultIndexesEntity", "UpgradeVersionMinor", typeof(System.Int32), false, false, true, false, (int)RenvaTiaDisabledDefaultIndexesFieldIndex.UpgradeVersionMinor, 0, 0, 10);
			AddElementFieldInfo("RenvaTiaDisabledDefaultIndexesEntity", "IndexNameMatchesPattern", typeof(Nullable<System.Boolean>), false, false, true, false, (int)RenvaTiaDisabledDefaultIndexesFieldIndex.IndexNameMatchesPattern, 0, 0, 0);
		}
		/// <summary>Inits RenvaTiaMissingIndexRequestsEntity's FieldInfo objects</summary>
		private void InitRenvaTiaMissingIndexRequestsEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(RenvaTiaMissingIndexRequestsFieldIndex), "RenvaTiaMissingIndexRequestsEntity");
			// IndexHandle carries no key flag, so none of this entity's fields is registered as a
			// key.
			AddElementFieldInfo("RenvaTiaMissingIndexRequestsEntity", "IndexHandle", typeof(System.Int32), false, false, true, false, (int)RenvaTiaMissingIndexRequestsFieldIndex.IndexHandle, 0, 0, 10);
			AddElementFieldInfo("RenvaTiaMissingIndexRequestsEntity", "TableName", typeof(System.String), false, false, true, false, (int)RenvaTiaMissingIndexRequestsFieldIndex.TableName, 128, 0, 0);
			AddElementFieldInfo("RenvaTiaMissingIndexRequestsEntity", "AverageTotalUserCost", typeof(Nullable<System.Double>), false, false, true, false, (int)RenvaTiaMissingIndexRequestsFieldIndex.AverageTotalUserCost, 0, 0, 38);
			AddElementFieldInfo("RenvaTiaMissingIndexRequestsEntity", "SeeksPerUserQueryPerDay", typeof(System.Int32), false, false, true, false, (int)RenvaTiaMissingIndexRequestsFieldIndex.SeeksPerUserQueryPerDay, 0, 0, 10);
			AddElementFieldInfo("RenvaTiaMissingIndexRequestsEntity", "AvgUserImpact", typeof(System.Int32), false, false, true, false, (int)RenvaTiaMissingIndexRequestsFieldIndex.AvgUserImpact, 0, 0, 10);
			// Both column-list strings are capped at 4000 characters each.
			AddElementFieldInfo("RenvaTiaMissingIndexRequestsEntity", "EqualityColumns", typeof(System.String), false, false, true, false, (int)RenvaTiaMissingIndexRequestsFieldIndex.EqualityColumns, 4000, 0, 0);
			AddElementFieldInfo("RenvaTiaMissingIndexRequestsEntity", "InequalityColumns", typeof(System.String), false, false, true, false, (int)RenvaTiaMissingIndexRequestsFieldIndex.InequalityColumns, 4000, 0, 0);
		}
	}
}
