/*
 * Registers, through the LLBLGen Pro PersistenceInfoProviderBase helpers, the persistence mappings
 * of three entities, each backed by a [dbo] table. Each method first calls AddElementMapping once,
 * with a field count as its last argument. It then calls AddElementFieldMapping once per field,
 * passing that field's .NET type and, last, its index. The count and the indices must stay in
 * step, so adding or removing a field means changing both the count and the index sequence.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using RenvaTia.Data.Adapter.Custom;
using RenvaTia.Data.Adapter;
using RenvaTia.Data.Adapter.RelationClasses;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Caching;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Grid.Columns.DatabaseSpecific;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Utility;
using RenvaTia.SqlServer.General;
using RenvaTia.Users.Audit;
using RenvaTia.SqlServer.Common.Data;
using RenvaTia.Data.Adapter.Factories;
using RenvaTia.Messaging.Messages;


namespace RenvaTia.Data.Adapter.Custom
{
	/// <summary>PersistenceInfo provider holding the entity mappings</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Inits the mappings for the ThreeDCartOrder entity</summary>
		private void InitThreeDCartOrderEntityMappings()
		{
			// The trailing 18 equals the number of AddElementFieldMapping calls that follow, whose
			// last arguments run from 0 through 17 without gaps.
			AddElementMapping("", "ThreeDCartOrder", "OrderID", "[dbo].[ThreeDCartOrder]", 18);
			// Field 0 is the only field in this method that passes true and a non-empty name,
			// which repeats the key name; the 19 beside Int64 equals the digit count of
			// Int64.MaxValue.
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 0, 0, 0, 19, true, "OrderID", null, typeof(Int64), 0);
			// From here on every field passes false and an empty name. Field 1 is the only Byte[]
			// field in this entity; fields 2 to 17 are strings that differ only in their second
			// numeric argument.
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 2);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 3);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 5);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 35, 0, 0, false, "", null, typeof(System.String), 6);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 60, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 60, 0, 0, false, "", null, typeof(System.String), 8);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 60, 0, 0, false, "", null, typeof(System.String), 9);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 10);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 11);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 20, 0, 0, false, "", null, typeof(System.String), 12);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 13);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 25, 0, 0, false, "", null, typeof(System.String), 14);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 35, 0, 0, false, "", null, typeof(System.String), 15);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 16);
			AddElementFieldMapping("", "ThreeDCartOrder", "OrderID", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 17);
		}

		/// <summary>Inits the mappings for the ThreeDCartOrderItem entity</summary>
		private void InitThreeDCartOrderItemEntityMappings()
		{
			// The count 4 matches the four field calls below, indexed 0 to 3, which follow the
			// same key-first layout as the order entity.
			AddElementMapping("", "ThreeDCartOrderItem", "OrderItemID", "[dbo].[ThreeDCartOrderItem]", 4);
			AddElementFieldMapping("", "ThreeDCartOrderItem", "OrderItemID", false, 0, 0, 0, 19, true, "OrderItemID", null, typeof(Int64), 0);
			AddElementFieldMapping("", "ThreeDCartOrderItem", "OrderItemID", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// This is the only Int32 field in the file; its 10 equals the digit count of
			// Int32.MaxValue, just as 19 does for the Int64 fields.
			AddElementFieldMapping("", "ThreeDCartOrderItem", "OrderItemID", false, 8, 0, 0, 10, false, "", null, typeof(Int32), 2);
			AddElementFieldMapping("", "ThreeDCartOrderItem", "OrderItemID", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 3);
		}

		/// <summary>Inits the mappings for the ThreeDCartOrderCharge entity</summary>
		private void InitThreeDCartOrderChargeEntityMappings()
		{
			// Again four fields, indexed 0 to 3, and all four are Int64.
			AddElementMapping("", "ThreeDCartOrderCharge", "OrderChargeID", "[dbo].[ThreeDCartOrderCharge]", 4);
			AddElementFieldMapping("", "ThreeDCartOrderCharge", "OrderChargeID", false, 0, 0, 0, 19, true, "OrderChargeID", null, typeof(Int64), 0);
			// Fields 1 to 3 share the key's type and the value 19 but pass false and an empty
			// name, so field 0 is the only one here carrying the true flag.
			AddElementFieldMapping("", "ThreeDCartOrderCharge", "OrderChargeID", false, 0, 0, 0, 19, false, "", null, typeof(Int64), 1);
			AddElementFieldMapping("", "ThreeDCartOrderCharge", "OrderChargeID", false, 0, 0, 0, 19, false, "", null, typeof(Int64), 2);
			AddElementFieldMapping("", "ThreeDCartOrderCharge", "OrderChargeID", false, 0, 0, 0, 19, false, "", null, typeof(Int64), 3);
		}
	}
}
