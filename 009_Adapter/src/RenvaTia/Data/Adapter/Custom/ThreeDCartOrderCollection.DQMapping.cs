/*
 * Registers how the Order entity maps onto its stored element: one element entry declaring 25
 * fields, then one field entry per field. Each field entry gives the entity and field name, a
 * source name, nullability, a type code, length, scale, precision, identity flag and sequence
 * name, a converter (null for every field here) and the .NET type. The last argument is the
 * field's position, and these positions must stay in step with the declared count.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.Custom
{
	/// <summary>PersistenceInfoProvider for the OrderCollection Collection class.</summary>
	internal partial class ThreeDCartOrderCollectionPersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>Init the element mappings in the TargetPerEntityMappings hashtable.</summary>
		private void InitOrderEntityMappings()
		{
#pragma warning disable 162
			// The final 25 is the field count; it equals the number of field entries below,
			// indexed 0 through 24, so adding or removing a field means changing this number and
			// renumbering the later indexes.
			this.AddElementMapping("Order", "", @"ThreeDCartOrder", "ThreeDCartOrder", 25);
			// OrderID is the only field marked as identity (true) with a sequence name; every
			// other entry passes false and an empty name. Int64 fields give precision 19 with
			// scale 0.
			this.AddElementFieldMapping("Order", "OrderID", "ThreeDCartOrder", false, 0, 0, 0, 19, true, "OrderID", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping("Order", "CustomerID", "ThreeDCartOrder", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 1);
			this.AddElementFieldMapping("Order", "Action", "ThreeDCartOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("Order", "Total", "ThreeDCartOrder", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 3);
			this.AddElementFieldMapping("Order", "InvoiceNumber", "ThreeDCartOrder", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 4);
			this.AddElementFieldMapping("Order", "LastTotal", "ThreeDCartOrder", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 5);
			this.AddElementFieldMapping("Order", "BillingCost", "ThreeDCartOrder", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 6);
			this.AddElementFieldMapping("Order", "ShippingCost", "ThreeDCartOrder", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 7);
			this.AddElementFieldMapping("Order", "TaxCost", "ThreeDCartOrder", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 8);
			this.AddElementFieldMapping("Order", "Cleared", "ThreeDCartOrder", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 9);
			this.AddElementFieldMapping("Order", "Void", "ThreeDCartOrder", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
			// Both Decimal fields use scale 4 and precision 19. String fields instead set only a
			// length (50, 35, 15 or 4), Boolean fields set all three to zero, and Double and Int32
			// fields give precision 38 and 10.
			this.AddElementFieldMapping("Order", "PaymentCost", "ThreeDCartOrder", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 11);
			this.AddElementFieldMapping("Order", "Deleted", "ThreeDCartOrder", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 12);
			this.AddElementFieldMapping("Order", "PaymentType", "ThreeDCartOrder", false, 9, 0, 4, 19, false, "", null, typeof(System.Decimal), 13);
			this.AddElementFieldMapping("Order", "CustomerComments", "ThreeDCartOrder", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("Order", "BillFirstName", "ThreeDCartOrder", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("Order", "OrderDiscount", "ThreeDCartOrder", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 16);
			this.AddElementFieldMapping("Order", "Approved", "ThreeDCartOrder", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 17);
			this.AddElementFieldMapping("Order", "BillCompany", "ThreeDCartOrder", false, 12, 35, 0, 0, false, "", null, typeof(System.String), 18);
			this.AddElementFieldMapping("Order", "BillPostalCode", "ThreeDCartOrder", false, 12, 15, 0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping("Order", "BillState", "ThreeDCartOrder", false, 12, 4, 0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping("Order", "ShippingStatus", "ThreeDCartOrder", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 21);
			this.AddElementFieldMapping("Order", "PaymentStatus", "ThreeDCartOrder", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 22);
			this.AddElementFieldMapping("Order", "PaymentTransaction", "ThreeDCartOrder", false, 6, 0, 0, 38, false, "", null, typeof(System.Double), 23);
			// This entry's index, 24, ends the gap-free run that matches the 25 fields declared
			// above.
			this.AddElementFieldMapping("Order", "ProcessingTransaction", "ThreeDCartOrder", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 24);
#pragma warning restore 162
		}
	}
}
