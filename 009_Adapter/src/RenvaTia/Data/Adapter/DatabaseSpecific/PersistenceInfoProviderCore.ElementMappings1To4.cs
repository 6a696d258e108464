/*
 * Registers, for four entities, how each maps to a table and how each of its fields maps to a
 * column, by calling the base provider's AddElementMapping once and then AddElementFieldMapping
 * once per field. Every method follows the same pattern: the field count given to
 * AddElementMapping matches the field calls that follow, whose indexes run from zero upward in
 * order.
 */
using System;
using System.ComponentModel;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.DatabaseSpecific
{
	/// <summary>
	/// Provides the persistence information of the entities: which table and columns each entity and field map to.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Inits the mappings of an entity with seven fields.
		/// </summary>
		private void InitElementMappings1()
		{
			// The final argument declares seven fields, matching the seven calls below with
			// indexes 0 through 6, so adding or removing a field means changing this count as
			// well.
			base.AddElementMapping("", "", "", "", 7);
			// After the three names, the arguments are the nullable flag, SqlDbType, max length,
			// scale, precision, identity flag, sequence name, converter, .NET type and field
			// index; here a non-nullable bigint is the identity, with precision 19 for bigint's
			// nineteen digits.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, true, "", (TypeConverter)null, typeof(long), 0);
			// Timestamp maps to byte[]; length, scale and precision stay zero.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", (TypeConverter)null, typeof(byte[]), 1);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", (TypeConverter)null, typeof(string), 2);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", (TypeConverter)null, typeof(int), 3);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", (TypeConverter)null, typeof(bool), 4);
			// This entity's only nullable field: Xml takes int.MaxValue as its length and maps to
			// string.
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.Xml, int.MaxValue, 0, 0, false, "", (TypeConverter)null, typeof(string), 5);
			// TinyInt gets precision 3, fitting its 0 to 255 range, and maps to byte.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.TinyInt, 0, 0, 3, false, "", (TypeConverter)null, typeof(byte), 6);
		}

		/// <summary>
		/// Inits the mappings of an entity with five fields.
		/// </summary>
		private void InitElementMappings2()
		{
			base.AddElementMapping("", "", "", "", 5);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, true, "", (TypeConverter)null, typeof(long), 0);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", (TypeConverter)null, typeof(byte[]), 1);
			// The nullable flag is true, yet the .NET type stays long rather than long?, so
			// nullability is recorded by the flag only.
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 2);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", (TypeConverter)null, typeof(int), 3);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 4);
		}

		/// <summary>
		/// Inits the mappings of an entity with seven fields.
		/// </summary>
		private void InitElementMappings3()
		{
			base.AddElementMapping("", "", "", "", 7);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, true, "", (TypeConverter)null, typeof(long), 0);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", (TypeConverter)null, typeof(byte[]), 1);
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 2);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 3);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 4);
			// DateTime is given no precision, unlike the integer columns.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", (TypeConverter)null, typeof(DateTime), 5);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", (TypeConverter)null, typeof(int), 6);
		}

		/// <summary>
		/// Inits the mappings of an entity with five fields.
		/// </summary>
		private void InitElementMappings4()
		{
			base.AddElementMapping("", "", "", "", 5);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, true, "", (TypeConverter)null, typeof(long), 0);
			// Unlike the other three entities, this one has no timestamp field, so the nullable
			// bigint takes index 1 and the indexes stay contiguous.
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 1);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 2);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", (TypeConverter)null, typeof(bool), 3);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", (TypeConverter)null, typeof(long), 4);
		}
	}
}
