/*
 * Registers, for four elements, how each entity field maps to a database column, so the LLBLGen
 * Pro runtime knows column types, sizes and nullability when it reads or writes those entities.
 * Each private method handles one element. It keeps the group's number in a local key, registers
 * the element and its field count through AddElementMapping, then makes one AddElementFieldMapping
 * call per field. Field indexes in each method run from zero to the count minus one. Every name,
 * catalog, schema and column argument is a string returned by ThreeDCartOrderCollection.b, called
 * with an empty string and that key.
 */
using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter.Custom;


namespace RenvaTia.Data.Adapter.PersistenceInfoProviders
{
	/// <summary>Persistence info provider. All persistence info is retrieved from this object.</summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>Inits the element mappings of the entity with six fields stored under key 11.</summary>
		private void InitMappingsGroup11()
		{
			// Every b call in this method receives this key, so changing it changes every name
			// this element is registered under, while the field layout below stays the same.
			int key = 11;
			// Following the base-class signature, the four strings are the element name, catalog,
			// schema and target name, and 6 is the field count. The count must match the six field
			// mappings below, whose indexes run from 0 through 5.
			this.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 6);
			// After the three names come the nullable flag, SqlDbType, max length, scale,
			// precision, identity flag, sequence name, type converter, .NET type and field index.
			// Here a non-nullable bigint maps to Int64 with precision 19, the number of digits in
			// the largest bigint, 9,223,372,036,854,775,807.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			// Length 30 limits this varchar to 30 characters. Scale and precision stay 0 because
			// they apply only to numeric types, and field index 1 ties this column to the entity's
			// second field.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(System.String), 2);
			// An int maps to Int32 with precision 10, the number of digits in 2,147,483,647.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			// Money is described with scale 4 and precision 19 and maps to Decimal, so a value
			// such as 12.3456 keeps its four decimal places.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 4);
			// A non-nullable bit maps to Boolean. No length, scale or precision applies to it, so
			// all three are 0.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
		}

		/// <summary>Inits the element mappings of the entity with six fields stored under key 10.</summary>
		private void InitMappingsGroup10()
		{
			// The pattern matches key 11, but the field types differ: after the bigint come an
			// int, a 300-character varchar, two money columns and a 20-character varchar.
			int key = 10;
			// The count 6 matches the field indexes 0 through 5 registered below.
			this.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 6);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.VarChar, 300, 0, 0, false, "", null, typeof(System.String), 2);
			// Fields 3 and 4 use identical money settings (scale 4, precision 19, Decimal), and
			// each one takes its position in the entity from its trailing index.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 3);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Money, 0, 4, 19, false, "", null, typeof(System.Decimal), 4);
			// The last field, at index 5, is a varchar limited to 20 characters.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.VarChar, 20, 0, 0, false, "", null, typeof(System.String), 5);
		}

		/// <summary>Inits the element mappings of the entity with five fields stored under key 2.</summary>
		private void InitMappingsGroup2()
		{
			// Key 2 describes a smaller element of five fields: a bigint followed by four Unicode
			// strings.
			int key = 2;
			// The count here is 5, matching indexes 0 through 4 below. Adding a field means
			// raising this count and giving the new mapping index 5.
			this.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 5);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(System.Int64), 0);
			// NVarChar holds Unicode text, and a length of 75 limits the value to 75 characters.
			// The next field has the same limit.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NVarChar, 75, 0, 0, false, "", null, typeof(System.String), 1);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NVarChar, 75, 0, 0, false, "", null, typeof(System.String), 2);
			// At 255 characters this is the widest string of the element, while the last field, at
			// index 4, allows only 15.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NVarChar, 15, 0, 0, false, "", null, typeof(System.String), 4);
		}

		/// <summary>Inits the element mappings of the entity with sixteen fields stored under key 14.</summary>
		private void InitMappingsGroup14()
		{
			// Key 14 is the largest group in this file, with sixteen fields. It is also the only
			// group here with an identity column, a timestamp, datetimes or nullable columns.
			int key = 14;
			// The count 16 matches the field indexes 0 through 15 registered below.
			this.AddElementMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), 16);
			// In the other groups the first field has the identity flag false and an empty
			// sequence name. Here the flag is true and the sequence-name argument is a b string,
			// which marks this bigint as an identity column that the database generates.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.BigInt, 0, 0, 19, true, RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), null, typeof(System.Int64), 0);
			// A SQL Server timestamp (rowversion) column maps to byte[] and is given no length,
			// scale or precision.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			// A non-nullable datetime maps to System.DateTime, so the column must hold a value.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 4);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(System.Boolean), 5);
			// Fields 6 through 9 (one datetime and three ints) are the only mappings in these four
			// methods with the nullable flag set to true.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), true, (int)SqlDbType.DateTime, 0, 0, 0, false, "", null, typeof(System.DateTime), 6);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 8);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 9);
			// Indexes 10 to 12 are Unicode strings limited to 350, 30 and 60 characters in turn.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NVarChar, 350, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NVarChar, 30, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NVarChar, 60, 0, 0, false, "", null, typeof(System.String), 12);
			// The NText length 1073741823 equals 2^30 − 1, the largest number of characters an
			// ntext column can hold. Fields 13, 14 and 15 all use it and map to String.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String), 14);
			// Index 15 is the last position, so indexes 0 through 15 fill all sixteen fields
			// declared in AddElementMapping above.
			this.AddElementFieldMapping(RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), RenvaTia.Data.Adapter.Custom.ThreeDCartOrderCollection.b("", key), false, (int)SqlDbType.NText, 1073741823, 0, 0, false, "", null, typeof(System.String), 15);
		}
	}
}
