/*
 * Registers with the LLBLGen Pro persistence info provider how three entities map to database
 * tables in the dbo schema: ThreeDCartOrderEntity, ThreeDCartOrderItemEntity and OrderEntity. Each
 * private method first calls AddElementMapping with the entity name, schema, table and field
 * count. It then calls AddElementFieldMapping once per column, passing the column name,
 * nullability flag, type code, length, scale, precision, identity flag, .NET type and field index.
 * The field indices in each method run without gaps from zero to one less than the count declared
 * for that entity.
 */
using System;
using RenvaTia.Data.Adapter.Custom;
using RenvaTia.Data.Adapter;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom.Mappings
{
	/// <summary>Persistence info provider holding the element mappings of the entities.</summary>
	partial class ThreeDCartOrderMappings : PersistenceInfoProviderBase
	{
		/// <summary>Adds the mappings of the ThreeDCartOrderEntity.</summary>
		private void InitClassThreeDCartOrderEntityMappings()
		{
			// The trailing 19 is the field count, and it matches the indices 0 to 18 passed last
			// in the calls below. Adding or removing a column means changing both the count and
			// the indices, keeping them contiguous.
			base.AddElementMapping(@"ThreeDCartOrderEntity", @"", @"dbo", @"ThreeDCartOrder", 19);
			// The identity flag is false here, so unlike OrderEntity.OrderID these values are not
			// marked as generated by the database and are expected to be set before saving.
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderID", @"OrderID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"StoreID", @"StoreID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderNumber", @"OrderNumber", false, 3, 2, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingFirstName", @"ShippingFirstName", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingLastName", @"ShippingLastName", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingAddress1", @"ShippingAddress1", false, 22, 64, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingAddress2", @"ShippingAddress2", false, 22, 32, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingCity", @"ShippingCity", false, 22, 32, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingState", @"ShippingState", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 8);
			// The length argument is int.MaxValue rather than a fixed size, so no finite length
			// limit is recorded for this column; ShippingCountry below is mapped the same way.
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingPostalCode", @"ShippingPostalCode", false, 18, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderDate", @"OrderDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 10);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ModifiedDate", @"ModifiedDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 11);
			// This is the only field of ThreeDCartOrderEntity passed true for nullability, so it
			// is the only one here that may hold null, and its .NET type is a byte array.
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"DownloadedDate", @"DownloadedDate", true, 21, 2048, 0, 0, false, "", null, typeof(System.Byte[]), 12);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingCountry", @"ShippingCountry", false, 18, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 13);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingCompany", @"ShippingCompany", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingMethod", @"ShippingMethod", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 15);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingResidential", @"ShippingResidential", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingPhone", @"ShippingPhone", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingEmail", @"ShippingEmail", false, 12, 500, 0, 0, false, "", null, typeof(System.String), 18);
		}

		/// <summary>Adds the mappings of the ThreeDCartOrderItemEntity.</summary>
		private void InitClassThreeDCartOrderItemEntityMappings()
		{
			// The count of 6 matches the indices 0 to 5 used by the six field mappings that
			// follow.
			base.AddElementMapping(@"ThreeDCartOrderItemEntity", @"", @"dbo", @"ThreeDCartOrderItem", 6);
			base.AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"OrderItemID", @"OrderItemID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"Code", @"Code", false, 12, 70, 0, 0, false, "", null, typeof(System.String), 1);
			base.AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"Name", @"Name", false, 12, 70, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"Image", @"Image", false, 12, 350, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"Quantity", @"Quantity", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			// As with the postal code and country columns, int.MaxValue is passed as the length,
			// so no finite limit is recorded for OptionText.
			base.AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"OptionText", @"OptionText", false, 25, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 5);
		}

		/// <summary>Adds the mappings of the OrderEntity.</summary>
		private void InitClassOrderEntityMappings()
		{
			// The table name is written as [Order] because ORDER is a reserved SQL keyword and
			// would otherwise break the generated statements. The count of 11 matches indices 0 to
			// 10.
			base.AddElementMapping(@"OrderEntity", @"", @"dbo", @"[Order]", 11);
			// This is the only mapping in this file with the identity flag set to true, so OrderID
			// values for this entity are marked as generated by the database on insert rather than
			// supplied by the caller.
			base.AddElementFieldMapping(@"OrderEntity", @"OrderID", @"OrderID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping(@"OrderEntity", @"RowVersion", @"RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			base.AddElementFieldMapping(@"OrderEntity", @"OrderNumber", @"OrderNumber", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			base.AddElementFieldMapping(@"OrderEntity", @"OrderTotal", @"OrderTotal", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 3);
			base.AddElementFieldMapping(@"OrderEntity", @"ShipmentID", @"ShipmentID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 4);
			base.AddElementFieldMapping(@"OrderEntity", @"StoreID", @"StoreID", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
			// OrderNumberComplete and OnlineLastModified are the only fields of OrderEntity passed
			// true for nullability; every other column in this entity is mapped as non-nullable.
			base.AddElementFieldMapping(@"OrderEntity", @"OrderNumberComplete", @"OrderNumberComplete", true, 22, 100, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping(@"OrderEntity", @"OrderDate", @"OrderDate", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			base.AddElementFieldMapping(@"OrderEntity", @"OrderSource", @"OrderSource", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			base.AddElementFieldMapping(@"OrderEntity", @"OnlineLastModified", @"OnlineLastModified", true, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 9);
			base.AddElementFieldMapping(@"OrderEntity", @"Edition", @"Edition", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
		}
	}
}
