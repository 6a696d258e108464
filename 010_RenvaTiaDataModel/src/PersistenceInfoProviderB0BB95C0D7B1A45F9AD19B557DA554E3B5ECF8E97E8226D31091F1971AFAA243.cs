/*
 * Registers with the LLBLGen Pro runtime how one entity and its 85 fields map to a database table
 * and its columns. InitClassesInManager first calls AddElementMapping for the element and then
 * AddElementFieldMapping once per field, with field indexes running from 0 to 84 in order. Every
 * name argument (element, catalog, schema, table, field, column, database type and sequence) comes
 * from MappingText, called with the same key held in a local. MappingText passes each request on
 * to NullEntity.GetString. The numeric and type arguments for each field carry the column length,
 * precision, scale, nullability, identity flag, optional converter and .NET type that the runtime
 * records for that field.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.Transactions;
using System.Xml.Schema;
using Newtonsoft.Json;
using RenvaTia.Data.Model.Custom.EntityClasses;
using System.Collections.Concurrent;

namespace RenvaTia.Data.Model
{
	/// <summary>Provides the persistence information of the mapped elements.</summary>
	internal partial class PersistenceInfoProviderB0BB95C0D7B1A45F9AD19B557DA554E3B5ECF8E97E8226D31091F1971AFAA243 : PersistenceInfoProviderBase
	{
		/// <summary>Registers the table mapping of one entity and the mappings of its 85 fields.</summary>
		private void InitClassesInManager()
		{
			// Every MappingText call in this method receives this one value, so changing it alters
			// every name registered below at once. No call varies the key by field or by argument
			// position.
			int key = 4;

			// In the library's order, the four strings are the element name, catalog, schema and
			// target table, followed by 85 as the field count and 0 as the element index. The
			// count has to match the AddElementFieldMapping calls below, which use field indexes 0
			// to 84, so adding or removing a field means updating this number too.
			this.AddElementMapping(MappingText(key), MappingText(key), MappingText(key), MappingText(key), 85, 0);

			// Field 0 is the only field registered with the identity flag set, and the only one
			// whose sequence-name argument comes from MappingText rather than an empty literal.
			// Precision 19 is the digit count of long.MaxValue, 9223372036854775807, and every
			// long field here uses it.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 19, 0, true, MappingText(key), null, typeof(long), 0);
			// A length of int.MaxValue with zero precision and scale registers an unbounded binary
			// column mapped to byte[]. Field 69 uses the same settings.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), int.MaxValue, 0, 0, false, "", null, typeof(byte[]), 1);
			// The argument order for each field is the element, field and column names, then the
			// nullable flag, database type name, maximum length, precision, scale, identity flag,
			// sequence name, converter, .NET type and field index. Length is nonzero only for
			// string and byte[] fields, while precision and scale are set only on numeric, byte
			// and some DateTime fields.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 19, 0, false, "", null, typeof(long), 2);
			// Int fields carry precision 10, the digit count of int.MaxValue, 2147483647.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 3);
			// Double fields use precision 38 with scale 0, and field 72 repeats the same settings.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 38, 0, false, "", null, typeof(double), 4);
			// Field 5 is the only one given a type converter. Its .NET type is decimal, and a
			// DoubleDecimalConverter instance sits between the entity value and the column value.
			// With precision 29 and scale 9, a value holds up to 20 digits before the point and 9
			// after, for example 12345678901234567890.123456789.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 29, 9, false, "", new DoubleDecimalConverter(), typeof(decimal), 5);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 6);
			// The boolean after the three names, true here, marks the column nullable. Fields 7 to
			// 9 and 13 to 15 form two runs of nullable columns with the same shape: a DateTime
			// followed by two longs.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 0, 0, false, "", null, typeof(DateTime), 7);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 19, 0, false, "", null, typeof(long), 8);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 19, 0, false, "", null, typeof(long), 9);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(DateTime), 10);
			// Precision 19 with scale 4 leaves 15 digits before the point. So 123456789012345.6789
			// fits, while a value with a 16-digit integer part does not. Field 18 uses the same
			// size.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 19, 4, false, "", null, typeof(decimal), 11);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 12);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 0, 0, false, "", null, typeof(DateTime), 13);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 19, 0, false, "", null, typeof(long), 14);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 19, 0, false, "", null, typeof(long), 15);
			// String fields carry their maximum character length in the length argument, here 50,
			// with zero precision and scale.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 16);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 17);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 19, 4, false, "", null, typeof(decimal), 18);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 19);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 20);
			// Fields 44 to 54 repeat the length sequence of fields 21 to 31: three of 30, four of
			// 60, two of 50, one of 20 and one of 50. The two runs differ after that point.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 30, 0, 0, false, "", null, typeof(string), 21);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 30, 0, 0, false, "", null, typeof(string), 22);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 30, 0, 0, false, "", null, typeof(string), 23);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 24);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 25);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 26);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 27);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 28);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 29);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 20, 0, 0, false, "", null, typeof(string), 30);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 31);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 35, 0, 0, false, "", null, typeof(string), 32);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 100, 0, 0, false, "", null, typeof(string), 33);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 34);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 35);
			// Length 300 is the widest bounded string length in this mapping, ahead of 128 for
			// field 70 and 100 for several others.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 300, 0, 0, false, "", null, typeof(string), 36);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 37);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 38);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 39);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 40);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 41);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 42);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 19, 0, false, "", null, typeof(long), 43);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 30, 0, 0, false, "", null, typeof(string), 44);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 30, 0, 0, false, "", null, typeof(string), 45);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 30, 0, 0, false, "", null, typeof(string), 46);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 47);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 48);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 49);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 60, 0, 0, false, "", null, typeof(string), 50);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 51);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 52);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 20, 0, 0, false, "", null, typeof(string), 53);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 54);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 25, 0, 0, false, "", null, typeof(string), 55);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 35, 0, 0, false, "", null, typeof(string), 56);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 100, 0, 0, false, "", null, typeof(string), 57);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 50, 0, 0, false, "", null, typeof(string), 58);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 59);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 60);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 61);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 62);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 100, 0, 0, false, "", null, typeof(string), 63);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 64);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 100, 0, 0, false, "", null, typeof(string), 65);
			// Byte fields use precision 3, the digit count of byte.MaxValue, 255, and field 81
			// matches.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 3, 0, false, "", null, typeof(byte), 66);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 67);
			// Field 68 is the one string with length int.MaxValue, making it the only unbounded
			// text column. It sits next to the unbounded binary field 69.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), int.MaxValue, 0, 0, false, "", null, typeof(string), 68);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), int.MaxValue, 0, 0, false, "", null, typeof(byte[]), 69);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 128, 0, 0, false, "", null, typeof(string), 70);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 71);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 38, 0, false, "", null, typeof(double), 72);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 10, 0, false, "", null, typeof(int), 73);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 74);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 75);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 19, 0, false, "", null, typeof(long), 76);
			// Fields 77 to 80 and 82 to 83 are nullable, while field 81 between them is not.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 77);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 0, 0, false, "", null, typeof(bool), 78);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 25, 0, 0, false, "", null, typeof(string), 79);
			// These DateTime fields, 80, 82 and 83, pass precision 3, whereas the earlier DateTime
			// fields 7, 10 and 13 pass 0. The value is recorded for each field exactly as given.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 3, 0, false, "", null, typeof(DateTime), 80);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 0, 3, 0, false, "", null, typeof(byte), 81);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 3, 0, false, "", null, typeof(DateTime), 82);
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), true, MappingText(key), 0, 3, 0, false, "", null, typeof(DateTime), 83);
			// Field 84, a string of length 10, is the last one. Its index must stay one less than
			// the 85 passed to AddElementMapping, and indexes must remain contiguous from 0.
			this.AddElementFieldMapping(MappingText(key), MappingText(key), MappingText(key), false, MappingText(key), 10, 0, 0, false, "", null, typeof(string), 84);
		}

		/// <summary>Gets the stored text used for a mapping name.</summary>
		private static string MappingText(int key)
		{
			// Every name used by InitClassesInManager comes through this single call, which passes
			// an empty first argument and the caller's key and returns the result unchanged. Any
			// change in how mapping names are produced therefore belongs in GetString or in the
			// key chosen by the caller.
			return NullEntity.GetString("", key);
		}
	}
}
