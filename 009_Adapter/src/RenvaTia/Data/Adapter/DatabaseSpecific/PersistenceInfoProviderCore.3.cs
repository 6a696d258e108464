/*
 * Registers how three entities, Order, OrderItem and OrderCharge, map onto tables in the dbo
 * schema of the RenvaTiaData catalog. Each private Build method first calls AddElementMapping once
 * for its entity's table, then calls AddElementFieldMapping once per column. Those calls all add
 * to the same provider instance inherited from PersistenceInfoProviderBase, and the methods share
 * no other state.
 */
using System;
using RenvaTia.Data.Adapter;
using RenvaTia.Data.Adapter.FactoryClasses;
using RenvaTia.Data.Adapter.RelationClasses;
using RenvaTia.Data.Adapter.HelperClasses;
using RenvaTia.Data.Adapter.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Adapter.DatabaseSpecific
{
	/// <summary>
	/// RenvaTia specific MappingInfoProvider class.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// The trailing 2 passed to AddElementMapping equals the number of field mappings that
		/// follow, whose final arguments run 0 and 1. When a column is added or removed, the count
		/// and the consecutive indexes must be kept in step.
		/// </summary>
		void BuildOrderMappings()
		{
			// Mappings for EntityType 'Order'
			this.AddElementMapping("OrderEntity", "RenvaTiaData", "dbo", "Order", 2);
			// Both Order columns pass false as the fourth argument, whereas most OrderItem columns
			// pass true.
			this.AddElementFieldMapping("OrderEntity", "OrderID", "OrderID", false,  0, 0, 0, 19, false, "", null, typeof(long), 0);
			this.AddElementFieldMapping("OrderEntity", "OrderNumber", "OrderNumber", false,  22, 128, 0, 0, false, "", null, typeof(string), 1);
		}

		/// <summary>
		/// The count of 10 matches the ten field mappings below, which are indexed 0 through 9 in
		/// their final argument.
		/// </summary>
		void BuildOrderItemMappings()
		{
			// Mappings for EntityType 'OrderItem'
			this.AddElementMapping("OrderItemEntity", "RenvaTiaData", "dbo", "OrderItem", 10);
			this.AddElementFieldMapping("OrderItemEntity", "OrderItemID", "OrderItemID", false,  0, 0, 0, 19, false, "", null, typeof(long), 0);
			this.AddElementFieldMapping("OrderItemEntity", "Code", "Code", false,  12, 75, 0, 0, false, "", null, typeof(string), 1);
			this.AddElementFieldMapping("OrderItemEntity", "Quantity", "Quantity", false,  2, 0, 0, 0, false, "", null, typeof(bool), 2);
			this.AddElementFieldMapping("OrderItemEntity", "Name", "Name", true,  12, 255, 0, 0, false, "", null, typeof(string), 3);
			this.AddElementFieldMapping("OrderItemEntity", "ItemCondition", "ItemCondition", true,  12, 255, 0, 0, false, "", null, typeof(string), 4);
			// SKU passes 10 as its ninth argument, where the long columns in this file pass 19.
			this.AddElementFieldMapping("OrderItemEntity", "SKU", "SKU", true,  8, 0, 0, 10, false, "", null, typeof(int), 5);
			// UnitPrice is the only field in this file with a nonzero seventh argument, 4,
			// alongside 19 in the ninth.
			this.AddElementFieldMapping("OrderItemEntity", "UnitPrice", "UnitPrice", true,  9, 0, 4, 19, false, "", null, typeof(decimal), 6);
			this.AddElementFieldMapping("OrderItemEntity", "UnitCost", "UnitCost", true,  4, 0, 0, 0, false, "", null, typeof(DateTime), 7);
			// This entry reuses the column name and argument pattern of Order's OrderID mapping,
			// except that it passes true as the fourth argument.
			this.AddElementFieldMapping("OrderItemEntity", "OrderID", "OrderID", true,  0, 0, 0, 19, false, "", null, typeof(long), 8);
			this.AddElementFieldMapping("OrderItemEntity", "Weight", "Weight", true,  12, 100, 0, 0, false, "", null, typeof(string), 9);
		}

		/// <summary>
		/// The count of 18 matches the eighteen field mappings below, which are indexed 0 through
		/// 17.
		/// </summary>
		void BuildOrderChargeMappings()
		{
			// Mappings for EntityType 'OrderCharge'
			this.AddElementMapping("OrderChargeEntity", "RenvaTiaData", "dbo", "OrderCharge", 18);
			// OrderChargeID is the only field in this file that passes true as its ninth argument
			// with a non-empty name after it. Every other field passes false and an empty string
			// there.
			this.AddElementFieldMapping("OrderChargeEntity", "OrderChargeID", "OrderChargeID", false,  0, 0, 0, 19, true, "OrderChargeEntity_", null, typeof(long), 0);
			this.AddElementFieldMapping("OrderChargeEntity", "OrderID", "OrderID", false,  19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
			// From Type onward, each OrderCharge field is mapped as a string with the same type
			// code. These entries differ only in their sixth argument, which ranges from 20 to
			// 100.
			this.AddElementFieldMapping("OrderChargeEntity", "Type", "Type", false,  12, 50, 0, 0, false, "", null, typeof(string), 2);
			this.AddElementFieldMapping("OrderChargeEntity", "Description", "Description", false,  12, 50, 0, 0, false, "", null, typeof(string), 3);
			this.AddElementFieldMapping("OrderChargeEntity", "Amount", "Amount", false,  12, 50, 0, 0, false, "", null, typeof(string), 4);
			this.AddElementFieldMapping("OrderChargeEntity", "SortOrder", "SortOrder", false,  12, 30, 0, 0, false, "", null, typeof(string), 5);
			this.AddElementFieldMapping("OrderChargeEntity", "Total", "Total", false,  12, 30, 0, 0, false, "", null, typeof(string), 6);
			this.AddElementFieldMapping("OrderChargeEntity", "Tax", "Tax", false,  12, 30, 0, 0, false, "", null, typeof(string), 7);
			this.AddElementFieldMapping("OrderChargeEntity", "CouponID", "CouponID", false,  12, 30, 0, 0, false, "", null, typeof(string), 8);
			this.AddElementFieldMapping("OrderChargeEntity", "Weight", "Weight", false,  12, 50, 0, 0, false, "", null, typeof(string), 9);
			this.AddElementFieldMapping("OrderChargeEntity", "LicenseCount", "LicenseCount", false,  12, 50, 0, 0, false, "", null, typeof(string), 10);
			this.AddElementFieldMapping("OrderChargeEntity", "VariationPriceID", "VariationPriceID", false,  12, 30, 0, 0, false, "", null, typeof(string), 11);
			this.AddElementFieldMapping("OrderChargeEntity", "ShipMethodID", "ShipMethodID", false,  12, 30, 0, 0, false, "", null, typeof(string), 12);
			this.AddElementFieldMapping("OrderChargeEntity", "ShipCompanyID", "ShipCompanyID", false,  12, 20, 0, 0, false, "", null, typeof(string), 13);
			this.AddElementFieldMapping("OrderChargeEntity", "PackageName", "PackageName", false,  12, 50, 0, 0, false, "", null, typeof(string), 14);
			this.AddElementFieldMapping("OrderChargeEntity", "SizeX", "SizeX", false,  12, 25, 0, 0, false, "", null, typeof(string), 15);
			this.AddElementFieldMapping("OrderChargeEntity", "ChargePrice", "ChargePrice", false,  12, 100, 0, 0, false, "", null, typeof(string), 16);
			// Index 17 closes the run that begins at 0, keeping the total at the 18 declared for
			// OrderCharge.
			this.AddElementFieldMapping("OrderChargeEntity", "ChargePriceType", "ChargePriceType", false,  12, 50, 0, 0, false, "", null, typeof(string), 17);
		}
	}
}
