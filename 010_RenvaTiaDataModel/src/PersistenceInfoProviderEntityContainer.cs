/*
 * Registers with the LLBLGen Pro persistence base class how one entity maps to stored data, using
 * one element mapping followed by sixteen field mappings. Every name argument comes from
 * NullEntity.S called with the same two inputs, so no name is spelled out here. The field count
 * given to the element mapping must agree with the number of field mappings added after it, and
 * each field mapping carries its position as its last argument. Establish is private, so only code
 * inside this partial class can call it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using System.Data.SqlTypes;

namespace RenvaTia.Data.Model
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using RenvaTia.Data.Model.Custom.EntityClasses;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Implementation of the IPersistenceInfoProvider.
	/// </summary>
	internal partial class PersistenceInfoProviderEntityContainer: PersistenceInfoProviderBase
	{
		/// <summary>Inits the element mapping and the field mappings of the saved search entity</summary>
		private void Establish()
		{
			// Every S call in this method receives this same value together with the same
			// separator string.
			int id = 2;
			// The 16 is the field count and must equal the sixteen AddElementFieldMapping calls
			// that follow, which are indexed 0 through 15. The trailing 0 is this element's own
			// index. Adding or removing a field means updating this count as well.
			AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 16, 0);

			// Each field mapping passes, in order, entity name, field name, column name,
			// nullability flag, database type name, max length, two numeric settings, identity
			// flag, sequence name, type converter, .NET type and field index. No field in this
			// method is marked as identity, given a sequence name or given a converter.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// String fields carry their length limit in the sixth argument: 50 here, and 30, 255
			// and 80 in later calls.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 50, 0, 0, false, "", null, typeof(System.String), 1);
			// The length is int.MaxValue, the largest value an int can hold, unlike the bounded
			// lengths of the other string fields.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 2147483647, 0, 0, false, "", null, typeof(System.String), 2);
			// Fixed-size types such as DateTime and Boolean leave the length and both numeric
			// settings at 0.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 30, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 6);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			// The 5 in the first numeric slot pairs with Int16, as 19 paired with Int64 at index
			// 0.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 0, 5, 0, false, "", null, typeof(System.Int16), 8);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 255, 0, 0, false, "", null, typeof(System.String), 9);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 80, 0, 0, false, "", null, typeof(System.String), 10);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 80, 0, 0, false, "", null, typeof(System.String), 11);
			// Only this byte array field and the DateTime at index 15 pass true for nullability,
			// so they are the only fields here mapped as accepting null. The byte array is limited
			// to 4096.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 4096, 0, 0, false, "", null, typeof(System.Byte[]), 12);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 50, 0, 0, false, "", null, typeof(System.String), 13);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 50, 0, 0, false, "", null, typeof(System.String), 14);
			// Index 15 is the last slot, and 15 plus one gives the 16 declared in
			// AddElementMapping. A new field would take index 16 and raise that count to 17.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.S(", ", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 15);
		}
	}
}
