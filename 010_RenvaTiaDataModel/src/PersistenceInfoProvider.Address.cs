/*
 * Registers how the Address entity maps to its table and 37 columns with the LLBLGen persistence
 * base class: one element mapping, then one field mapping per field index from 0 to 36. Field 0 is
 * registered directly as the identity field, and every other field goes through AddFieldMapping,
 * which fixes the identity settings. Every element and column name comes from MappingText.
 */
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProvider : global::SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Passed to NullEntity.b on every MappingText call.
		/// </summary>
		private const int MappingTextKey = 15;

		/// <summary>Method which initializes the PersistenceInfoObject and its mappings for entity: Address</summary>
		private void InitAddressEntityMappings()
		{
			// The field count of 37 must cover the field indices 0 to 36 registered below.
			this.AddElementMapping(MappingText(), MappingText(), MappingText(), MappingText(), 37, 0);
			// Field 0 is the only identity field: a non-nullable long with precision 19, plus a
			// sequence name taken from MappingText.
			this.AddElementFieldMapping(MappingText(), MappingText(), MappingText(), false, MappingText(), 0, 19, 0, true, MappingText(), null, typeof(long), 0);
			AddFieldMapping(false, int.MaxValue, 0, 0, null, typeof(byte[]), 1);
			AddFieldMapping(false, 0, 19, 0, null, typeof(long), 2);
			AddFieldMapping(false, 300, 0, 0, null, typeof(string), 3);
			AddFieldMapping(false, 300, 0, 0, null, typeof(string), 4);
			AddFieldMapping(false, 100, 0, 0, null, typeof(string), 5);
			AddFieldMapping(false, 30, 0, 0, null, typeof(string), 6);
			AddFieldMapping(false, 30, 0, 0, null, typeof(string), 7);
			AddFieldMapping(false, int.MaxValue, 0, 0, null, typeof(string), 8);
			AddFieldMapping(false, 255, 0, 0, null, typeof(string), 9);
			AddFieldMapping(false, int.MaxValue, 0, 0, null, typeof(string), 10);
			AddFieldMapping(false, int.MaxValue, 0, 0, null, typeof(string), 11);
			// With precision 19 and scale 4, a value keeps 15 digits before the point and 4 after.
			AddFieldMapping(false, 0, 19, 4, null, typeof(decimal), 12);
			AddFieldMapping(false, 0, 19, 4, null, typeof(decimal), 13);
			// Fields 14 and 15 are the only ones given a type converter; their .NET type stays
			// decimal, with 20 integer digits and 9 decimals.
			AddFieldMapping(false, 0, 29, 9, new DoubleDecimalConverter(), typeof(decimal), 14);
			AddFieldMapping(false, 0, 29, 9, new DoubleDecimalConverter(), typeof(decimal), 15);
			AddFieldMapping(false, 255, 0, 0, null, typeof(string), 16);
			AddFieldMapping(false, 0, 0, 0, null, typeof(bool), 17);
			AddFieldMapping(false, 20, 0, 0, null, typeof(string), 18);
			AddFieldMapping(false, 0, 19, 0, null, typeof(long), 19);
			// With precision 10 and scale 2, a value keeps 8 digits before the point, as in
			// 12345678.90.
			AddFieldMapping(false, 0, 10, 2, null, typeof(decimal), 20);
			AddFieldMapping(false, 0, 10, 2, null, typeof(decimal), 21);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 22);
			AddFieldMapping(false, 0, 10, 2, null, typeof(decimal), 23);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 24);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 25);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 26);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 27);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 28);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 29);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 30);
			// Fields 31 and 36 are the only nullable columns of the 37.
			AddFieldMapping(true, 50, 0, 0, null, typeof(string), 31);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 32);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 33);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 34);
			AddFieldMapping(false, 50, 0, 0, null, typeof(string), 35);
			AddFieldMapping(true, 50, 0, 0, null, typeof(string), 36);
		}

		/// <summary>Adds a non-identity field mapping for the element being initialized</summary>
		private void AddFieldMapping(bool isNullable, int maxLength, byte precision, byte scale, TypeConverter converter, Type dotNetType, int fieldIndex)
		{
			// Every non-identity field has its identity flag set to false and an empty sequence
			// name.
			this.AddElementFieldMapping(MappingText(), MappingText(), MappingText(), isNullable, MappingText(), maxLength, precision, scale, false, "", converter, dotNetType, fieldIndex);
		}

		/// <summary>Gets the stored text used for element and field names</summary>
		private static string MappingText()
		{
			// Every call passes the same empty string and key.
			return NullEntity.b("", MappingTextKey);
		}
	}
}
