/*
 * Registers one element mapping and twenty field mappings for the ThreeDCartOrder entity with the
 * LLBLGen Pro persistence info provider base class. The element is added first and then each field
 * in ascending index order. Every element-name argument comes from
 * ThreeDCartOrderCollection.DecodeString called with one shared key.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Adapter.Custom;

/// <summary>
/// Provides the persistence info (element and field mappings) for the entities of the data access adapter.
/// </summary>
internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
{
	/// <summary>
	/// Inits the ThreeDCartOrder entity mappings.
	/// </summary>
	private void InitThreeDCartOrderEntityMappings()
	{
		// The same key goes to every DecodeString call below, so changing it here changes every
		// one of those lookups at once.
		int stringKey = 1;
		// The last argument is the number of fields for the element, and it matches the 20 field
		// mappings that follow, indexed 0 through 19.
		base.AddElementMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), ThreeDCartOrderCollection.DecodeString("", stringKey), ThreeDCartOrderCollection.DecodeString("", stringKey), ThreeDCartOrderCollection.DecodeString("", stringKey), 20);
		// Arguments are, in order: element name, field name, source column name, nullability flag,
		// database type code, maximum length, scale, precision, identity flag, sequence name, type
		// converter, .NET type and field index. OrderID takes index 0, is not nullable, and has no
		// identity or converter.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "OrderID", "OrderID", false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "CustomerID", "CustomerID", false, 8, 0, 0, 10, false, "", null, typeof(int), 1);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "ThreeDCartOrderID", "ThreeDCartOrderID", false, 8, 0, 0, 10, false, "", null, typeof(int), 2);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "ThreeDCartOrderNumber", "ThreeDCartOrderNumber", false, 12, 355, 0, 0, false, "", null, typeof(string), 3);
		// True in the fourth argument marks the column as nullable, while the .NET type passed
		// stays long.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "ThreeDCartCustomerID", "ThreeDCartCustomerID", true, 0, 0, 0, 19, false, "", null, typeof(long), 4);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "CustomerEmail", "CustomerEmail", false, 12, 355, 0, 0, false, "", null, typeof(string), 5);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "CustomerID", "CustomerID", true, 0, 0, 0, 19, false, "", null, typeof(long), 6);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "CustomerCode", "CustomerCode", false, 12, 100, 0, 0, false, "", null, typeof(string), 7);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "OrderStatusID", "OrderStatusID", false, 0, 0, 0, 19, false, "", null, typeof(long), 8);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "OrderStatusID3", "OrderStatusID3", false, 0, 0, 0, 19, false, "", null, typeof(long), 9);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "VoidedOrderStatusID", "VoidedOrderStatusID", false, 2, 0, 0, 0, false, "", null, typeof(bool), 10);
		// This value is mapped as a nullable string of at most 50 characters with no type
		// converter, so no date parsing happens in the mapping.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "OrderDateUTC", "OrderDateUTC", true, 12, 50, 0, 0, false, "", null, typeof(string), 11);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "LastModifiedUTC", "LastModifiedUTC", true, 12, 50, 0, 0, false, "", null, typeof(string), 12);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "BillFirstName", "BillFirstName", false, 8, 0, 0, 10, false, "", null, typeof(int), 13);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "BillLastName", "BillLastName", false, 12, 355, 0, 0, false, "", null, typeof(string), 14);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "BillCompany", "BillCompany", false, 8, 0, 0, 10, false, "", null, typeof(int), 15);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "BillPhone", "BillPhone", false, 12, 355, 0, 0, false, "", null, typeof(string), 16);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "BillEmail", "BillEmail", true, 12, 355, 0, 0, false, "", null, typeof(string), 17);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "BillAddress1", "BillAddress1", true, 11, 1073741823, 0, 0, false, "", null, typeof(string), 18);
		// Index 19 fills the last slot, so any new field needs index 20 and a field count of 21 in
		// the element mapping above.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", stringKey), "BillAddress2", "BillAddress2", false, 11, 1073741823, 0, 0, false, "", null, typeof(string), 19);
	}
}
