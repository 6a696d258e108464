/*
 * Registers, through the LLBLGen Pro base class, the database mappings of two entities. Each
 * method first declares an element with its field count, then maps each field by index to a SQL
 * Server column type, size, nullability and identity flag, plus the .NET type that holds its
 * value. Both methods write into the base class's mapping store, so every field call has to follow
 * the element call that declared its field count.
 */
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Adapter.DatabaseSpecific
{
	/// <summary>
	/// Provides the persistence info for the entities and their fields
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Inits the mappings of the first entity in this set (26 fields)
		/// </summary>
		private void InitFirstEntityMappings()
		{
			// The final argument, 26, must equal the number of field mappings that follow, whose
			// indexes run from 0 to 25; adding or removing a column means changing both.
			base.AddElementMapping("", "", "", "", 26);
			// Arguments after the three names are: nullable, SQL type, max length, scale,
			// precision, identity, sequence name, type converter, .NET type and field index. Field
			// 0 is a non-nullable identity BigInt with precision 19, read as long.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, true, "", null, typeof(long), 0);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 1);
			// Field 2 is the only nullable column of this entity; NVarChar lengths such as 50 are
			// character limits, while precision stays 0 for string columns.
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 2);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(string), 4);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(string), 5);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 250, 0, 0, false, "", null, typeof(string), 6);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 7);
			// Bit columns map to bool and carry no length, scale or precision.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 8);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 9);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 10);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 11);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 12);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(string), 13);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 60, 0, 0, false, "", null, typeof(string), 14);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 60, 0, 0, false, "", null, typeof(string), 15);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 60, 0, 0, false, "", null, typeof(string), 16);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 17);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 18);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 20, 0, 0, false, "", null, typeof(string), 19);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(string), 20);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 25, 0, 0, false, "", null, typeof(string), 21);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 35, 0, 0, false, "", null, typeof(string), 22);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(string), 23);
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.NVarChar, 20, 0, 0, false, "", null, typeof(string), 24);
			// Index 25 is the last of the 26 declared fields, so the indexes have no gaps.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 25);
		}

		/// <summary>
		/// Inits the mappings of the second entity in this set (5 fields)
		/// </summary>
		private void InitSecondEntityMappings()
		{
			// Declares 5 fields, matching the indexes 0 to 4 below.
			base.AddElementMapping("", "", "", "", 5);
			// Field 0 is a BigInt like the first entity's field 0 but is not flagged as identity,
			// so it is not treated as database-generated.
			base.AddElementFieldMapping("", "", "", false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 0);
			// Fields 1 to 4 all accept null, unlike field 0.
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 1);
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 2);
			// At 300 characters, this is the longest string length set in either method.
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.NVarChar, 300, 0, 0, false, "", null, typeof(string), 3);
			base.AddElementFieldMapping("", "", "", true, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 4);
		}
	}
}
