internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
{
/// <summary>
/// Registers how the element named ThreeDCartOrderAdapter maps onto the ThreeDCartOrder table. It
/// uses the base class's AddElementMapping and then one AddElementFieldMapping call per field, so
/// it must run before anything looks up this element's persistence info.
/// </summary>
private void InitThreeDCartOrderAdapterMappings()
{
// The final argument is the field count, and it must agree with the field mappings that follow.
// Here it is 7, and the field indices run from 0 to 6.
this.AddElementMapping("ThreeDCartOrderAdapter", "SD.LLBLGen.Pro.DQE.SqlServer", "Data Source=.\\sqlexpress;Initial Catalog=Renvatia.Sample;Integrated Security=SSPI", "ThreeDCartOrder", 7);
// Arguments are positional. They are the element name, the field name, the column name and a
// boolean flag, then four numeric column settings, an identity flag and its name, a converter
// (null here), the .NET type, and the field index. The index must be unique and contiguous within
// the element.
this.AddElementFieldMapping("ThreeDCartOrderAdapter", "OrderID", "OrderID", false, 0, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
this.AddElementFieldMapping("ThreeDCartOrderAdapter", "StatusCode", "StatusCode", false, 12, 110, 0, 0, false, "", null, typeof(System.String), 1);
this.AddElementFieldMapping("ThreeDCartOrderAdapter", "BillingFirstName", "BillingFirstName", false, 12, 65, 0, 0, false, "", null, typeof(System.String), 2);
// Only BillingLastName and BillingCompany pass true as the fourth argument; every other field in
// both methods passes false.
this.AddElementFieldMapping("ThreeDCartOrderAdapter", "BillingLastName", "BillingLastName", true, 12, 100, 0, 0, false, "", null, typeof(System.String), 3);
this.AddElementFieldMapping("ThreeDCartOrderAdapter", "BillingCompany", "BillingCompany", true, 25, 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
this.AddElementFieldMapping("ThreeDCartOrderAdapter", "ShipmentAdjustment", "ShipmentAdjustment", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 5);
this.AddElementFieldMapping("ThreeDCartOrderAdapter", "VoidStatus", "VoidStatus", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
}
/// <summary>
/// Registers a second element, ThreeDCartOrderEntity, against the same ThreeDCartOrder table,
/// driver and connection string as the adapter element. A change to the table name or connection
/// string has to be made in both methods to keep them consistent.
/// </summary>
private void InitThreeDCartOrderEntityMappings()
{
// This element declares 22 fields. That matches indices 0 through 21 below, so adding or removing
// a field mapping means updating this count too.
this.AddElementMapping("ThreeDCartOrderEntity", "SD.LLBLGen.Pro.DQE.SqlServer", "Data Source=.\\sqlexpress;Initial Catalog=Renvatia.Sample;Integrated Security=SSPI", "ThreeDCartOrder", 22);
// Unlike the adapter element's OrderID, this mapping passes true for the identity flag and
// supplies the name ShipOrderID. This is the only field in the file with a non-empty name in that
// position.
this.AddElementFieldMapping("ThreeDCartOrderEntity", "OrderID", "OrderID", false, 0, 0, 0, 19, true, "ShipOrderID", null, typeof(System.Int64), 0);
// The RowVersion column maps to a byte array. Its index of 1 shifts every later field one position
// higher than a plain column list would suggest.
this.AddElementFieldMapping("ThreeDCartOrderEntity", "RowVersion", "RowVersion", false, 19, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingAddress1", "BillingAddress1", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 2);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingAddress2", "BillingAddress2", false, 12, 10, 0, 0, false, "", null, typeof(System.String), 3);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingAddress3", "BillingAddress3", false, 12, 25, 0, 0, false, "", null, typeof(System.String), 4);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingCity", "BillingCity", false, 12, 25, 0, 0, false, "", null, typeof(System.String), 5);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingState", "BillingState", false, 8, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingZipCode", "BillingZipCode", false, 2, 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingCountry", "BillingCountry", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 8);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingAddress1", "ShippingAddress1", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 9);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingAddress2", "ShippingAddress2", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 10);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingAddress3", "ShippingAddress3", false, 12, 30, 0, 0, false, "", null, typeof(System.String), 11);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingState", "ShippingState", false, 12, 60, 0, 0, false, "", null, typeof(System.String), 12);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingZipCode", "ShippingZipCode", false, 12, 60, 0, 0, false, "", null, typeof(System.String), 13);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingCountry", "ShippingCountry", false, 12, 60, 0, 0, false, "", null, typeof(System.String), 14);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingEmail", "BillingEmail", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 15);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingEmail", "ShippingEmail", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 16);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingPhone", "ShippingPhone", false, 12, 20, 0, 0, false, "", null, typeof(System.String), 17);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingPhone", "BillingPhone", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 18);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "BillingFax", "BillingFax", false, 12, 25, 0, 0, false, "", null, typeof(System.String), 19);
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingFax", "ShippingFax", false, 12, 100, 0, 0, false, "", null, typeof(System.String), 20);
// The last mapping takes index 21, which is count minus one. A new field must continue at 22, and
// the count above must be raised to match.
this.AddElementFieldMapping("ThreeDCartOrderEntity", "ShippingCompany", "ShippingCompany", false, 12, 50, 0, 0, false, "", null, typeof(System.String), 21);
}
}
