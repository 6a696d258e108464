/*
 * Registers LLBLGen persistence metadata for ThreeDCartOrderEntity and
 * ThreeDCartOrderShipmentEntity on the inherited provider base. Each private Init method calls
 * AddElementMapping once for its entity and then AddElementFieldMapping once per field. Every call
 * in a method passes the same entity name and second string, so the field rows attach to that
 * element. Fields are registered in ascending index order, and the last integer of each field call
 * is that index.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Adapter
{
	internal partial class StaticPersistenceInfo : PersistenceInfoProviderBase
	{
		/// <summary>PersistenceInfoProvider init code for type ThreeDCartOrderEntity</summary>
		private void Init_ThreeDCartOrderEntityPersistenceInfo()
		{
			#region Single-Resultset Fetches

			#region FetchUsingFK_OrderCustomerAddress
			{
				// The trailing 20 equals the number of field mappings that follow, indexes 0
				// through 19, so adding or removing a field row means changing this count too.
				base.AddElementMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.Processed", "Fill", 20);
				// Index 0 is the only Int64 field of the order; the 19 in the eighth argument
				// matches the digit count of Int64.MaxValue, 9223372036854775807.
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 1);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 12, 80, 0, 0, false, "", null, typeof(System.String), 2);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 12, 350, 0, 0, false, "", null, typeof(System.String), 3);
				// Indexes 4 and 19 share the type code 22 and length 20, unlike the other bounded
				// strings, which use code 12 with lengths 50, 80 or 350.
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 22, 20, 0, 0, false, "", null, typeof(System.String), 4);
                base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 5);
                base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 6);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 7);
				// This string passes int.MaxValue as its length and type code 25, where every
				// other order string passes a length from 20 to 350.
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 25, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 8);
				// Int32 fields pass 10 as the eighth argument, the digit count of Int32.MaxValue,
				// 2147483647; indexes 9 through 13, 15 and 18 follow this pattern.
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 10);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 11);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 12);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 13);
				// The Boolean fields at indexes 14, 16 and 17 pass zero for length, scale and
				// precision.
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 14);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 15);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 17);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 18);
				base.AddElementFieldMapping("ThreeDCartOrderEntity", "FetchUsingFK_OrderCustomerAddress", "", false, 22, 20, 0, 0, false, "", null, typeof(System.String), 19);
			}
			#endregion

			#endregion
		}
		
		/// <summary>PersistenceInfoProvider init code for type ThreeDCartOrderShipmentEntity</summary>
		private void Init_ThreeDCartOrderShipmentEntityPersistenceInfo()
		{
			#region Single-Resultset Fetches

			#region FetchUsingFK_Shipment_Order
			{
				// This mapping uses the same second through fourth strings as the order mapping,
				// and the trailing 4 counts the shipment fields, indexes 0 through 3.
				base.AddElementMapping("ThreeDCartOrderShipmentEntity", "FetchUsingFK_Shipment_Order", "RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.Processed", "Fill", 4);
				// Only this field in either method passes true as the ninth argument, LLBLGen's
				// identity flag, with "Order" as the tenth, the identity sequence name; every
				// other field passes false and an empty name.
				base.AddElementFieldMapping("ThreeDCartOrderShipmentEntity", "FetchUsingFK_Shipment_Order", "", false, 0, 0, 0, 19, true, "Order", null, typeof(System.Int64), 0);
				base.AddElementFieldMapping("ThreeDCartOrderShipmentEntity", "FetchUsingFK_Shipment_Order", "", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
				// The Guid field passes zero for length, scale and precision, so only its type
				// code 14 and .NET type describe it.
				base.AddElementFieldMapping("ThreeDCartOrderShipmentEntity", "FetchUsingFK_Shipment_Order", "", false, 14, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
				// Like order index 8, this string uses type code 25 and an int.MaxValue length.
				base.AddElementFieldMapping("ThreeDCartOrderShipmentEntity", "FetchUsingFK_Shipment_Order", "", false, 25, int.MaxValue, 0, 0, false, "", null, typeof(System.String), 3);
			}
			#endregion

			#endregion
		}
	}
}
