/*
 * Registers with the LLBLGen Pro persistence base class how two entities map onto their source
 * columns. Each method first adds the element mapping, whose final argument is the field count,
 * and then adds one field mapping per field in field-index order. Each field mapping passes the
 * column name, a nullable flag, a type code, a maximum length, a scale, a precision, an identity
 * flag, no type converter, the .NET type and, last, the field index.
 */
using RenvaTia.Data.Adapter.Custom;

namespace RenvaTia.Data.Adapter.Custom
{
	/// <summary>
	/// PersistenceInfoProvider implementation which provides the metadata for the project's persistent classes. 
	/// </summary>
	internal partial class PersistenceInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase 
	{ 
		/// <summary>Adds the element mapping and the field mappings of the ThreeDCartOrder entity.</summary>
		private void AddThreeDCartOrderMapping()
		{
			// The final 21 is the field count. It equals the 21 field mappings below, indexed 0
			// through 20, so it has to stay in step with them when a field is added or removed.
			base.AddElementMapping("", "", "ThreeDCartOrder", "", 21);
			// Only this first field sets the identity flag. Int64 columns in this method carry
			// precision 19 and Int32 columns carry precision 10, each with a maximum length of 0.
			base.AddElementFieldMapping("", "", "ThreeDCartOrderID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping("", "", "BillingAddress", false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping("", "", "CustomerID", true, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			base.AddElementFieldMapping("", "", "EstimatedFreightType", true, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			base.AddElementFieldMapping("", "", "OrderApproved", true, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 4);
			base.AddElementFieldMapping("", "", "OrderAuthCode", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 5);
			base.AddElementFieldMapping("", "", "OrderAuthStatus", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping("", "", "OrderCardAuthNumber", false, 12, 200, 0, 0, false, "", null, typeof(System.String), 7);
			// These string columns get int.MaxValue as their maximum length rather than a fixed
			// limit such as the 200 or 300 on neighbouring strings.
			base.AddElementFieldMapping("", "", "OrderCardName", false, 12, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping("", "", "OrderCardNumber", false, 12, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping("", "", "OrderCardType", false, 12, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 10);
			base.AddElementFieldMapping("", "", "CustomerComments", false, 12, 300, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping("", "", "OrderID", true, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 12);
			base.AddElementFieldMapping("", "", "OrderShipmentID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 13);
			base.AddElementFieldMapping("", "", "OrderNumber", true, 22, 20, 0, 0, false, "", null, typeof(System.String), 14);
			base.AddElementFieldMapping("", "", "OrderDateTime", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 15);
			base.AddElementFieldMapping("", "", "OrderPrintDateTime", false, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 16);
			base.AddElementFieldMapping("", "", "ShippingFirstName", true, 4, 0, 0, 0, false, "", null, typeof(System.DateTime), 17);
			base.AddElementFieldMapping("", "", "OrderShippingMethod", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 18);
			base.AddElementFieldMapping("", "", "OrderStatus", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 19);
			// Index 20 is the last slot, one below the count of 21 passed to the element mapping.
			base.AddElementFieldMapping("", "", "WorldShipProcessed", false, 12, 300, 0, 0, false, "", null, typeof(System.String), 20);
		}

		/// <summary>Adds the element mapping and the field mappings of the ThreeDCartOrderItem entity.</summary>
		private void AddThreeDCartOrderItemMapping()
		{
			// Count 4 covers the four field mappings below, indexed 0 to 3.
			base.AddElementMapping("", "", "ThreeDCartOrderItem", "", 4);
			// As in the order mapping, only the leading Int64 field sets the identity flag.
			base.AddElementFieldMapping("", "", "ThreeDCartOrderItemID", false, 0, 0, 0, 19, true, "", null, typeof(System.Int64), 0);
			base.AddElementFieldMapping("", "", "OrderID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			base.AddElementFieldMapping("", "", "OrderItemID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 2);
			base.AddElementFieldMapping("", "", "OrderItemQuantity", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
		}
	}
}
