/*
 * Registers LLBLGen Pro persistence mappings that tie the dbo.ThreeDCartOrder table to
 * ThreeDCartOrderEntity, one field at a time. Each AddElementFieldMapping call passes the element
 * name, field name, source column, column nullability, a column type code, max length, scale,
 * precision, identity flag, sequence name, type converter, .NET type and field index. Init and
 * InitThreeDCartOrderEntityMappings register the same table and entity name under different
 * container names and element indexes (4 and 22) and with different field sets. Within each method
 * the field indexes run upward from 0 in call order.
 */
namespace RenvaTia.Data.Adapter.Custom
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// PersistenceInfoProvider, initialized with fields and elements for its context. Is used by LLBLGen Pro runtime library.
    /// </summary>
    internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
    {
        /// <summary>Adds the element and field mappings of the order table</summary>
        private void Init()
        {
            // elements
            this.AddElementMapping(@"ThreeDCartOrder", @"dbo", @"ThreeDCartOrderEntity", @"RenvaTia.Data.Adapter.Custom.EntityClasses", /*(int)EntityType.ThreeDCartOrderEntity*/4);

            // element fields
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ThreeDCartOrderID", @"ThreeDCartOrderID", false, 0, 0, (byte)(0), (byte)(19), true, @"ThreeDCartOrderID", null, typeof(long), /*0*/0);
            // The key field above is flagged identity with a sequence name; this and every later
            // field in Init pass false and an empty sequence name. OrderID is a non-nullable long
            // column, and long columns here carry type code 0 with precision 19.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderID", @"OrderID", false, 0, 0, (byte)(0), (byte)(19), false, @"", null, typeof(long), /*1*/1);
            // Type code 8 is paired with int and precision 10 throughout both methods, so a
            // changed .NET type needs the code and precision changed with it.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"StoreOrderID", @"StoreOrderID", false, 8, 0, (byte)(0), (byte)(10), false, @"", null, typeof(int), /*2*/2);
            // OnlineCustomerID is the only nullable column in Init; here it is a long, while
            // InitThreeDCartOrderEntityMappings maps the same column as a double.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OnlineCustomerID", @"OnlineCustomerID", true, 0, 0, (byte)(0), (byte)(19), false, @"", null, typeof(long), /*3*/3);
        }

        /// <summary>Adds the element and field mappings of the ThreeDCartOrderEntity</summary>
        private void InitThreeDCartOrderEntityMappings()
        {
            // elements
            this.AddElementMapping(@"ThreeDCartOrder", @"dbo", @"ThreeDCartOrderEntity", @"Custom_Tables", /*(int)EntityType.ThreeDCartOrderEntity*/22);

            // element fields
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ThreeDCartOrderID", @"ThreeDCartOrderID", false, 0, 0, (byte)(0), (byte)(19), false, @"", null, typeof(long), /*0*/0);
            // In this method the key field at index 0 is not flagged identity, and every field
            // from here on is mapped as nullable.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"StoreOrderID", @"StoreOrderID", true, 8, 0, (byte)(0), (byte)(10), false, @"", null, typeof(int), /*1*/1);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillingCompany", @"BillingCompany", true, 8, 0, (byte)(0), (byte)(10), false, @"", null, typeof(int), /*2*/2);
            // Type code 6 always goes with double and precision 38 in this method.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillingPaymentAmount", @"BillingPaymentAmount", true, 6, 0, (byte)(0), (byte)(38), false, @"", null, typeof(double), /*3*/3);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"CustomerID", @"CustomerID", true, 8, 0, (byte)(0), (byte)(10), false, @"", null, typeof(int), /*4*/4);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderID", @"OrderID", true, 0, 0, (byte)(0), (byte)(19), false, @"", null, typeof(long), /*5*/5);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderStatusID", @"OrderStatusID", true, 6, 0, (byte)(0), (byte)(38), false, @"", null, typeof(double), /*6*/6);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OnlineLastModified", @"OnlineLastModified", true, 6, 0, (byte)(0), (byte)(38), false, @"", null, typeof(double), /*7*/7);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OnlineStatusCode", @"OnlineStatusCode", true, 6, 0, (byte)(0), (byte)(38), false, @"", null, typeof(double), /*8*/8);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OnlineCustomerID", @"OnlineCustomerID", true, 6, 0, (byte)(0), (byte)(38), false, @"", null, typeof(double), /*9*/9);
            // Bool columns use type code 2 with zero length, scale and precision.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingMethodTypeCharge", @"ShippingMethodTypeCharge", true, 2, 0, (byte)(0), (byte)(0), false, @"", null, typeof(bool), /*10*/10);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingMethodTypeProductWeight", @"ShippingMethodTypeProductWeight", true, 2, 0, (byte)(0), (byte)(0), false, @"", null, typeof(bool), /*11*/11);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingMethodTypeFedExUPS", @"ShippingMethodTypeFedExUPS", true, 2, 0, (byte)(0), (byte)(0), false, @"", null, typeof(bool), /*12*/12);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"ShippingMethod", @"ShippingMethod", true, 8, 0, (byte)(0), (byte)(10), false, @"", null, typeof(int), /*13*/13);
            // String columns use type code 12 and are the only ones with a non-zero max length,
            // here 50.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"OrderCustomText", @"OrderCustomText", true, 12, 50, (byte)(0), (byte)(0), false, @"", null, typeof(string), /*14*/14);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"GiftOptionAvailable", @"GiftOptionAvailable", true, 2, 0, (byte)(0), (byte)(0), false, @"", null, typeof(bool), /*15*/15);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillFirstName", @"BillFirstName", true, 8, 0, (byte)(0), (byte)(10), false, @"", null, typeof(int), /*16*/16);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillLastName", @"BillLastName", true, 8, 0, (byte)(0), (byte)(10), false, @"", null, typeof(int), /*17*/17);
            // The three billing address lines share a max length of 300, so values longer than
            // that do not fit the column as mapped.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillAddress1", @"BillAddress1", true, 12, 300, (byte)(0), (byte)(0), false, @"", null, typeof(string), /*18*/18);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillAddress2", @"BillAddress2", true, 12, 300, (byte)(0), (byte)(0), false, @"", null, typeof(string), /*19*/19);
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillAddress3", @"BillAddress3", true, 12, 300, (byte)(0), (byte)(0), false, @"", null, typeof(string), /*20*/20);
            // Last call of this method: indexes 0 through 21 give this mapping 22 fields, and any
            // field added after it would take index 22.
            this.AddElementFieldMapping(@"ThreeDCartOrderEntity", @"BillingResidential", @"BillingResidential", true, 2, 0, (byte)(0), (byte)(0), false, @"", null, typeof(bool), /*21*/21);
		}
	}
}
