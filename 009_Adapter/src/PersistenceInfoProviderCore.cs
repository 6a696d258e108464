/*
 * Registers four element-to-table mappings with the LLBLGen persistence info base class, each
 * followed by mappings for its fields. Each InitElementMappings method calls AddElementMapping
 * once and then AddElementFieldMapping for every field in index order. The last argument to
 * AddElementMapping is the field count, and it equals the number of field mappings that follow.
 * Every element, table and column name comes from ThreeDCartOrderCollection.b, called with a
 * number that stays the same within each method.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Adapter;
using RenvaTia.Data.Adapter.Custom;

#pragma warning disable
/// <summary>Persistence info provider that maps elements to their database tables and columns</summary>
internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
{
	/// <summary>
	/// Registers the first element with nine fields: the count 9 matches field indexes 0 through 8,
	/// and the indexes run in order with no gaps.
	/// </summary>
	private void InitElementMappings1()
	{
		int num = 9;
		base.AddElementMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), 9);
		// After the three names, the arguments follow the library's order: nullable flag, database
		// type code, maximum length, scale, precision, identity flag, sequence name, type
		// converter, .NET type and field index. Here they describe a non-nullable long with
		// precision 19 at index 0.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 50, 0, 0, false, "", null, typeof(string), 1);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 8, 0, 0, 10, false, "", null, typeof(int), 2);
		// A maximum length of 2147483647 is int.MaxValue, so this string column has no practical
		// length limit.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 25, 2147483647, 0, 0, false, "", null, typeof(string), 3);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 2, 0, 0, 0, false, "", null, typeof(bool), 4);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 50, 0, 0, false, "", null, typeof(string), 5);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 100, 0, 0, false, "", null, typeof(string), 6);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 3, 2, 0, 0, false, "", null, typeof(string), 7);
		// The last field, at index 8, is a string capped at 500, which makes nine mappings in all.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 500, 0, 0, false, "", null, typeof(string), 8);
	}
	/// <summary>
	/// Registers an element with two fields, indexes 0 and 1, which matches the count of 2.
	/// </summary>
	private void InitElementMappings2()
	{
		int num = 11;
		base.AddElementMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), 2);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
		// A string field with maximum length 25. Its type code differs from the 12 used for the
		// other strings in this file.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 22, 25, 0, 0, false, "", null, typeof(string), 1);
	}
	/// <summary>
	/// Registers another two-field element that has a long key at index 0 and a string of up to 60
	/// at index 1.
	/// </summary>
	private void InitElementMappings3()
	{
		int num = 12;
		base.AddElementMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), 2);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 0, 0, 0, 19, false, "", null, typeof(long), 0);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 60, 0, 0, false, "", null, typeof(string), 1);
	}
	/// <summary>
	/// Registers a four-field element, with indexes 0 through 3 matching the count of 4.
	/// </summary>
	private void InitElementMappings4()
	{
		int num = 2;
		base.AddElementMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), 4);
		// This is the only field in the file marked as identity, so its sequence name comes from
		// b; every other field passes false and an empty name.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 0, 0, 0, 19, true, ThreeDCartOrderCollection.b("", num), null, typeof(long), 0);
		// A byte array field whose maximum length, scale and precision are all 0.
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 19, 0, 0, 0, false, "", null, typeof(byte[]), 1);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 14, 0, 0, 0, false, "", null, typeof(Guid), 2);
		base.AddElementFieldMapping(ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), ThreeDCartOrderCollection.b("", num), false, 12, 50, 0, 0, false, "", null, typeof(string), 3);
	}
}
#pragma warning restore
