/*
 * Declares the persistence metadata of one element for the mapping provider base. Fill adds the
 * element mapping and then one field mapping per field, passing each through a helper that
 * supplies the arguments every field shares. The same id is passed to every name lookup, which
 * ties the element and its fields together.
 */
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	internal partial class AdapterPersistenceInfo : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Adds the mapping of the element and the mappings of its fields
		/// </summary>
		private void Fill()
		{
			int id = 3;
			// The 26 equals the number of field mappings added below (indexes 0 through 25), so
			// keep it in step when a field is added or removed.
			AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 26, 0);

			// The arguments are nullability, maximum length, precision, value type and field
			// index. Precisions 19 and 10 are the digit counts of 64-bit and 32-bit integers, and
			// int.MaxValue marks unbounded strings and byte arrays.
			AddElement3FieldMapping(id, false, 0, 19, typeof(long), 0);
			AddElement3FieldMapping(id, false, 0, 10, typeof(int), 1);
			AddElement3FieldMapping(id, false, 0, 0, typeof(bool), 2);
			AddElement3FieldMapping(id, false, int.MaxValue, 0, typeof(byte[]), 3);
			// Only string fields are marked nullable; every long, int, bool and byte array field
			// is not.
			AddElement3FieldMapping(id, true, int.MaxValue, 0, typeof(string), 4);
			AddElement3FieldMapping(id, false, 0, 0, typeof(bool), 5);
			AddElement3FieldMapping(id, false, 0, 19, typeof(long), 6);
			AddElement3FieldMapping(id, false, 0, 10, typeof(int), 7);
			AddElement3FieldMapping(id, false, 0, 19, typeof(long), 8);
			AddElement3FieldMapping(id, true, int.MaxValue, 0, typeof(string), 9);
			AddElement3FieldMapping(id, false, 0, 10, typeof(int), 10);
			AddElement3FieldMapping(id, true, int.MaxValue, 0, typeof(string), 11);
			AddElement3FieldMapping(id, false, 0, 19, typeof(long), 12);
			AddElement3FieldMapping(id, false, 0, 19, typeof(long), 13);
			AddElement3FieldMapping(id, true, int.MaxValue, 0, typeof(string), 14);
			AddElement3FieldMapping(id, false, 0, 10, typeof(int), 15);
			AddElement3FieldMapping(id, false, 0, 0, typeof(bool), 16);
			AddElement3FieldMapping(id, true, int.MaxValue, 0, typeof(string), 17);
			AddElement3FieldMapping(id, false, 0, 10, typeof(int), 18);
			AddElement3FieldMapping(id, true, int.MaxValue, 0, typeof(string), 19);
			// This is the one string field with a bounded length of 25, and it is not nullable.
			AddElement3FieldMapping(id, false, 25, 0, typeof(string), 20);
			AddElement3FieldMapping(id, false, 0, 0, typeof(bool), 21);
			AddElement3FieldMapping(id, false, 0, 0, typeof(bool), 22);
			AddElement3FieldMapping(id, false, 0, 0, typeof(bool), 23);
			AddElement3FieldMapping(id, false, 0, 10, typeof(int), 24);
			AddElement3FieldMapping(id, false, 0, 10, typeof(int), 25);
		}

		/// <summary>
		/// Adds the mapping of a single field of the element, without scale, identity or type converter
		/// </summary>
		private void AddElement3FieldMapping(int id, bool isNullable, int maxLength, byte precision, Type valueType, int fieldIndex)
		{
			// The typed local gives the null argument the TypeConverter type for the call.
			TypeConverter noConverter = null;
			// Scale is fixed at 0 and identity at false, so no field added through this helper is
			// mapped as an identity column.
			AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), isNullable, NullEntity.b("", id), maxLength, precision, 0, false, "", noConverter, valueType, fieldIndex);
		}
	}
}
