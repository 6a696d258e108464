/*
 * Registers SQL Server mappings for three entities, ThreeDCartOrder, ThreeDCartOrderItem and
 * ManualOrder, all in catalog RenvaTia and schema dbo. Each Build method calls AddElementMapping
 * with the entity name, catalog, schema, table and field count. It then maps every field with its
 * SqlDbType, length, scale, precision and .NET type at indices 0 to count minus 1. The count must
 * match the number of field calls, which is 9, 8 and 13 here. Casting from SqlDbType keeps each
 * type code tied to a named database type.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter
{
	/// <summary>
	/// Partial class of PersistenceInfoProvider, where all the mappings are build. This part of the partial class is 
	/// mapping SqlServer database specific mappings to .NET
	/// </summary>
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		private void BuildThreeDCartOrderEntityMappings() {
AddElementMapping(@"ThreeDCartOrderEntity", @"RenvaTia", @"dbo", @"ThreeDCartOrder", 9);
// ThreeDCartOrderID is the only field of this entity whose flag after the precision is true, with
// its own name as the sequence name. All other fields except OrderID are nullable.
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ThreeDCartOrderID", @"ThreeDCartOrderID", false, (int)SqlDbType.BigInt, 0, 0, 19, true, @"ThreeDCartOrderID", null, typeof(System.Int64), 0);
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderID", @"OrderID", false, (int)SqlDbType.BigInt, 0, 0, 19, false, @"", null, typeof(System.Int64), 1);
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"InsuranceValue", @"InsuranceValue", true, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 2);
// OrderDate here is a BigInt read as Int64, while ManualOrder's OrderDate below is a Float read as
// Double.
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderDate", @"OrderDate", true, (int)SqlDbType.BigInt, 0, 0, 19, false, @"", null, typeof(System.Int64), 3);
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"Total", @"Total", true, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 4);
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingCost", @"ShippingCost", true, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 5);
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"TaxTotal", @"TaxTotal", true, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 6);
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"PaymentDetailsTaxable", @"PaymentDetailsTaxable", true, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 7);
// ImportedToRenvaTia is a nullable bit, so the .NET side can see null as well as true and false.
AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ImportedToRenvaTia", @"ImportedToRenvaTia", true, (int)SqlDbType.Bit, 0, 0, 0, false, @"", null, typeof(System.Boolean), 8);}

		private void BuildThreeDCartOrderItemEntityMappings() {
AddElementMapping(@"ThreeDCartOrderItemEntity", @"RenvaTia", @"dbo", @"ThreeDCartOrderItem", 8);
// Unlike the key of the order table, ThreeDCartOrderItemID has that flag false and no sequence
// name. No field in this table is nullable.
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"ThreeDCartOrderItemID", @"ThreeDCartOrderItemID", false, (int)SqlDbType.BigInt, 0, 0, 19, false, @"", null, typeof(System.Int64), 0);
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"ThreeDCartOrderID", @"ThreeDCartOrderID", false, (int)SqlDbType.BigInt, 0, 0, 19, false, @"", null, typeof(System.Int64), 1);
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"Quantity", @"Quantity", false, (int)SqlDbType.Int, 0, 0, 10, false, @"", null, typeof(System.Int32), 2);
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"ItemCode", @"ItemCode", false, (int)SqlDbType.NVarChar, 300, 0, 0, false, @"", null, typeof(System.String), 3);
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"ShipAlone", @"ShipAlone", false, (int)SqlDbType.Bit, 0, 0, 0, false, @"", null, typeof(System.Boolean), 4);
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"ShipSeparately", @"ShipSeparately", false, (int)SqlDbType.Bit, 0, 0, 0, false, @"", null, typeof(System.Boolean), 5);
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"Taxable", @"Taxable", false, (int)SqlDbType.Bit, 0, 0, 0, false, @"", null, typeof(System.Boolean), 6);
AddElementFieldMapping(@"ThreeDCartOrderItemEntity", @"Fixed", @"Fixed", false, (int)SqlDbType.Int, 0, 0, 10, false, @"", null, typeof(System.Int32), 7);}

		private void BuildManualOrderEntityMappings() {
AddElementMapping(@"ManualOrderEntity", @"RenvaTia", @"dbo", @"ManualOrder", 13);
// ManualOrderID is flagged like ThreeDCartOrderID above. None of the thirteen ManualOrder fields
// is nullable, so every one must hold a value.
AddElementFieldMapping(@"ManualOrderEntity", @"ManualOrderID", @"ManualOrderID", false, (int)SqlDbType.BigInt, 0, 0, 19, true, @"ManualOrderID", null, typeof(System.Int64), 0);
// A SQL Server timestamp column is changed by the server on every update of the row, so the
// application reads it as byte[] rather than writing it.
AddElementFieldMapping(@"ManualOrderEntity", @"RowVersion", @"RowVersion", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, @"", null, typeof(System.Byte[]), 1);
AddElementFieldMapping(@"ManualOrderEntity", @"EmailAddress", @"EmailAddress", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, @"", null, typeof(System.String), 2);
AddElementFieldMapping(@"ManualOrderEntity", @"Total", @"Total", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 3);
AddElementFieldMapping(@"ManualOrderEntity", @"WarehouseRetailerID", @"WarehouseRetailerID", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 4);
AddElementFieldMapping(@"ManualOrderEntity", @"ShippingCost", @"ShippingCost", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 5);
AddElementFieldMapping(@"ManualOrderEntity", @"TaxTotal", @"TaxTotal", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 6);
AddElementFieldMapping(@"ManualOrderEntity", @"InsuranceValue", @"InsuranceValue", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 7);
// OrderDate, OrderDateNumeric and ModifiedNumeric are all Float read as Double, so callers get
// each of them as a number, not as a DateTime.
AddElementFieldMapping(@"ManualOrderEntity", @"OrderDate", @"OrderDate", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 8);
AddElementFieldMapping(@"ManualOrderEntity", @"OrderDateNumeric", @"OrderDateNumeric", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 9);
AddElementFieldMapping(@"ManualOrderEntity", @"ModifiedNumeric", @"ModifiedNumeric", false, (int)SqlDbType.Float, 0, 0, 38, false, @"", null, typeof(System.Double), 10);
AddElementFieldMapping(@"ManualOrderEntity", @"Notes", @"Notes", false, (int)SqlDbType.Int, 0, 0, 10, false, @"", null, typeof(System.Int32), 11);
AddElementFieldMapping(@"ManualOrderEntity", @"ItemCount", @"ItemCount", false, (int)SqlDbType.Int, 0, 0, 10, false, @"", null, typeof(System.Int32), 12);}

	}
}
