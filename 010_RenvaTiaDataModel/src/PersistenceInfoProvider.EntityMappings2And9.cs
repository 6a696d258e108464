/*
 * Registers LLBLGen persistence metadata for two elements, keyed 2 and 9, with the provider base
 * class. Each method first declares the element and its field count, then adds one field mapping
 * for each index from zero upward. Every name passed in (element, catalog, schema, table, column
 * and database type) comes from NullEntity.ResolveString called with that method's oid, so one oid
 * ties an element and its fields together. Every field is mapped as non-nullable with no type
 * converter, and in each element only field 0 is marked as an identity column.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// This class init the meta data with the mappings for the Adapter model
	/// </summary>
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Adds the element to each created Elements collection which represent a field to the meta data, specified by the parameters
		/// </summary>
		private void InitEntityMappings2()
		{
			// This key is passed to every ResolveString call below, so changing it changes all
			// names of this element at once.
			int oid = 2;
			// The 6 is the field count and must equal the number of field mappings that follow
			// (indexes 0 to 5). This call comes first because it sets up the element the field
			// calls then fill in.
			this.AddElementMapping( NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), 6, 0);
			// Field 0 is the identity key, so it is the only field given a resolved sequence name.
			// Its precision of 19 is the number of digits in long's maximum, 9223372036854775807.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 0, 19, 0, true, NullEntity.ResolveString("", oid), null, typeof(long), 0);
			// After the database type come max length, precision, scale, identity flag, sequence
			// name, converter, .NET type and field index. Numeric fields use a length of 0 and set
			// a precision instead.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 0, 19, 0, false, "", null, typeof(long), 1);
			// A precision of 5 matches the digit count of short's maximum, 32767.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 0, 5, 0, false, "", null, typeof(short), 2);
			// Strings work the other way round from numbers: they set a max length, here 50
			// characters, and leave precision and scale at zero.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 50, 0, 0, false, "", null, typeof(string), 3);
			// A precision of 10 covers the digits of int's maximum, 2147483647.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 0, 10, 0, false, "", null, typeof(int), 4);
			// Using Int32.MaxValue as the length leaves this binary field with no practical size
			// bound.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), Int32.MaxValue, 0, 0, false, "", null, typeof(byte[]), 5);
		}

		/// <summary>
		/// Adds the element to each created Elements collection which represent a field to the meta data, specified by the parameters
		/// </summary>
		private void InitEntityMappings9()
		{
			// This follows the same key pattern as element 2, so all names for this element are
			// resolved with 9.
			int oid = 9;
			// There are 23 fields, indexes 0 to 22, so adding or removing a field mapping below
			// means changing this count as well.
			this.AddElementMapping( NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), 23, 0);
			// As in element 2, the identity key is a 19-digit long at index 0.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 0, 19, 0, true, NullEntity.ResolveString("", oid), null, typeof(long), 0);
			// This binary field uses the same maximal length bound as element 2, but here it sits
			// at index 1 rather than last.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), Int32.MaxValue, 0, 0, false, "", null, typeof(byte[]), 1);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 50, 0, 0, false, "", null, typeof(string), 2);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 60, 0, 0, false, "", null, typeof(string), 3);
			// At 400 characters, this is the widest text field of the element.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 400, 0, 0, false, "", null, typeof(string), 4);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 20, 0, 0, false, "", null, typeof(string), 5);
			// String lengths are set per field, such as 12 here and 26 at index 18.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 12, 0, 0, false, "", null, typeof(string), 6);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 50, 0, 0, false, "", null, typeof(string), 7);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 50, 0, 0, false, "", null, typeof(string), 8);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 30, 0, 0, false, "", null, typeof(string), 9);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 30, 0, 0, false, "", null, typeof(string), 10);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 30, 0, 0, false, "", null, typeof(string), 11);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 30, 0, 0, false, "", null, typeof(string), 12);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 60, 0, 0, false, "", null, typeof(string), 13);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 50, 0, 0, false, "", null, typeof(string), 14);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 50, 0, 0, false, "", null, typeof(string), 15);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 20, 0, 0, false, "", null, typeof(string), 16);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 50, 0, 0, false, "", null, typeof(string), 17);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 26, 0, 0, false, "", null, typeof(string), 18);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 100, 0, 0, false, "", null, typeof(string), 19);
			// DateTime needs no length, precision or scale, so all three are zero.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 0, 0, 0, false, "", null, typeof(System.DateTime), 20);
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 60, 0, 0, false, "", null, typeof(string), 21);
			// The last index is 22, one below the count of 23 given to AddElementMapping.
			this.AddElementFieldMapping(NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), NullEntity.ResolveString("", oid), false, NullEntity.ResolveString("", oid), 60, 0, 0, false, "", null, typeof(string), 22);
		}
	}
}
