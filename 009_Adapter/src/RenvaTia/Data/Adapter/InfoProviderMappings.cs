using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace RenvaTia.Data.Adapter
{
	/// <summary>
	/// Persistence info provider holding the element and field mappings of the order related entities.
	/// </summary>
	internal partial class InfoProviderMappings : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Adds the element mapping and field mappings of the Order entity.
		/// </summary>
		private void InitOrderEntityMappings()
		{
			// Add entity element 'Order', type OrderEntity
			AddElementMapping("Order", "Obrelia.RenvaTia", "Obrelia.Shared.dll", "OrderEntity", 4);

			// Field OrderID from type Int64, ElementMember '.OrderID'
			AddElementFieldMapping("Order", "OrderID", "OrderID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			// Field StoreID from type Int64, ElementMember '.StoreID'
			AddElementFieldMapping("Order", "StoreID", "StoreID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			// Field OrderNumber from type Int32, ElementMember '.OrderNumber'
			AddElementFieldMapping("Order", "OrderNumber", "OrderNumber", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// Field CustomerID from type Int64, ElementMember '.CustomerID'
			AddElementFieldMapping("Order", "CustomerID", "CustomerID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 3);
		}

		/// <summary>
		/// Adds the element mapping and field mappings of the OrderItem entity.
		/// </summary>
		private void InitOrderItemEntityMappings()
		{
			// Add entity element 'OrderItem', type OrderItemEntity
			AddElementMapping("OrderItem", "Obrelia.RenvaTia", "Obrelia.Shared.dll", "OrderItemEntity", 10);

			// Field OrderItemID from type Int64, ElementMember '.OrderItemID'
			AddElementFieldMapping("OrderItem", "OrderItemID", "OrderItemID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			// Field OrderID from type Int64, ElementMember '.OrderID'
			AddElementFieldMapping("OrderItem", "OrderID", "OrderID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			// Field OriginalOrderID from type Int64, ElementMember '.OriginalOrderID'
			AddElementFieldMapping("OrderItem", "OriginalOrderID", "OriginalOrderID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			// Field Price from type String, ElementMember '.Price'
			AddElementFieldMapping("OrderItem", "Price", "Price", false, 22, 50, 0, 0, false, "", null, typeof(System.String), 3);
			// Field IsCoupon from type Byte, ElementMember '.IsCoupon'
			AddElementFieldMapping("OrderItem", "IsCoupon", "IsCoupon", false, 20, 0, 0, 3, false, "", null, typeof(System.Byte), 4);
			// Field IsGiftCertificate from type Byte, ElementMember '.IsGiftCertificate'
			AddElementFieldMapping("OrderItem", "IsGiftCertificate", "IsGiftCertificate", false, 20, 0, 0, 3, false, "", null, typeof(System.Byte), 5);
			// Field Name from type String, ElementMember '.Name'
			AddElementFieldMapping("OrderItem", "Name", "Name", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 6);
			// Field UPC from type String, ElementMember '.UPC'
			AddElementFieldMapping("OrderItem", "UPC", "UPC", true, 12, 2147483647, 0, 0, false, "", null, typeof(System.String), 7);
			// Field Thumbnail from type Object, ElementMember '.Thumbnail'
			AddElementFieldMapping("OrderItem", "Thumbnail", "Thumbnail", true, 23, 0, 0, 0, false, "", null, typeof(System.Object), 8);
			// Field Image from type Object, ElementMember '.Image'
			AddElementFieldMapping("OrderItem", "Image", "Image", true, 23, 0, 0, 0, false, "", null, typeof(System.Object), 9);
		}

		/// <summary>
		/// Adds the element mapping and field mappings of the OrderCharge entity.
		/// </summary>
		private void InitOrderChargeEntityMappings()
		{
			// Add entity element 'OrderCharge', type OrderChargeEntity
			AddElementMapping("OrderCharge", "Obrelia.RenvaTia", "Obrelia.Shared.dll", "OrderChargeEntity", 9);

			// Field OrderChargeID from type Int64, ElementMember '.OrderChargeID'
			AddElementFieldMapping("OrderCharge", "OrderChargeID", "OrderChargeID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			// Field OrderID from type Int64, ElementMember '.OrderID'
			AddElementFieldMapping("OrderCharge", "OrderID", "OrderID", true, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			// Field Amount from type Double, ElementMember '.Amount'
			AddElementFieldMapping("OrderCharge", "Amount", "Amount", true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 2);
			// Field TaxRate from type Double, ElementMember '.TaxRate'
			AddElementFieldMapping("OrderCharge", "TaxRate", "TaxRate", true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 3);
			// Field TaxAmount from type Double, ElementMember '.TaxAmount'
			AddElementFieldMapping("OrderCharge", "TaxAmount", "TaxAmount", true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 4);
			// Field Discount from type Double, ElementMember '.Discount'
			AddElementFieldMapping("OrderCharge", "Discount", "Discount", true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 5);
			// Field IsTaxable from type Boolean, ElementMember '.IsTaxable'
			AddElementFieldMapping("OrderCharge", "IsTaxable", "IsTaxable", true, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			// Field Total from type Double, ElementMember '.Total'
			AddElementFieldMapping("OrderCharge", "Total", "Total", true, 6, 0, 0, 38, false, "", null, typeof(System.Double), 7);
			// Field SortOrder from type Int32, ElementMember '.SortOrder'
			AddElementFieldMapping("OrderCharge", "SortOrder", "SortOrder", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
		}
	}
}
