/*
 * Registers one element mapping and its field mappings for each of three entities, numbered 6, 11
 * and 7, on the inherited persistence-info base. Each private method sets a local index and passes
 * it to every NullEntity.MappingFieldIndex call that supplies the name-like arguments. It then
 * declares the element with its field count. After that it adds one field mapping per field,
 * giving its length, precision, scale, identity flag, .NET type and position. In each method the
 * positions run from 0 upward without gaps, and the declared count equals the number of field
 * mappings that follow.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using RenvaTia.Data.Model.Custom.EntityClasses;
#pragma warning disable 1591		// no xml doc generation for this file (generated code)
namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Persistence info provider holding the element and field mappings of the entities
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps entity 6 with 15 fields: a 64-bit identity key at position 0, another 64-bit value,
		/// text fields with lengths from 10 to 60, one Boolean, and four 32-bit integers at
		/// positions 11 to 14.
		/// </summary>
		private void InitMappingsForEntity6()
		{
			// fieldIndex never changes, so every MappingFieldIndex call in this method receives
			// the same two arguments, the empty literal and 6.
			int fieldIndex = 6;

			// The 15 is the field count and matches the fifteen AddElementFieldMapping calls
			// below, at positions 0 through 14, so keep this number in step with them when a field
			// is added or removed.
			this.AddElementMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), (int)15, (int)0);
			// Position 0 is the only field in this entity with the identity flag set to true, and
			// its sequence-name argument is another MappingFieldIndex result. Precision 19 is the
			// number of digits in Int64.MaxValue, 9,223,372,036,854,775,807.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)19, (byte)0, true, NullEntity.MappingFieldIndex("", fieldIndex), null, typeof(System.Int64), (int)0);
			// This has the same shape as the key, except that the identity flag is false and the
			// sequence-name slot gets the empty literal, so this Int64 is not an identity field.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), (int)1);
			// String fields carry their width in the length argument (10 here) and leave precision
			// and scale at 0, while numeric fields do the reverse.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)10, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)2);
			// A Boolean uses neither length nor precision, so all three size arguments are 0.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), (int)3);
			// Positions 4 to 6 share a width of 60, and positions 7, 8 and 10 share a width of 50.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)60, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)4);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)60, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)5);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)60, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)6);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)50, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)7);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)50, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)8);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)20, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)9);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)50, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)10);
			// The Int32 fields at positions 11 to 14 use precision 10, the number of digits in
			// Int32.MaxValue, 2,147,483,647.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), (int)11);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), (int)12);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), (int)13);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)10, (byte)0, false, "", null, typeof(System.Int32), (int)14);
		}

		/// <summary>
		/// Maps entity 11 with 4 fields: a 64-bit identity key, a text field of length 30 and two
		/// more 64-bit values.
		/// </summary>
		private void InitMappingsForEntity11()
		{
			// As in the other methods, this single unchanged value feeds every MappingFieldIndex
			// call here.
			int fieldIndex = 11;

			// The field count of 4 matches the four field mappings below, at positions 0 to 3.
			this.AddElementMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), (int)4, (int)0);
			// As in entity 6, position 0 is the identity Int64 with precision 19, and its
			// sequence-name slot gets a MappingFieldIndex result.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)19, (byte)0, true, NullEntity.MappingFieldIndex("", fieldIndex), null, typeof(System.Int64), (int)0);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)30, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)1);
			// Positions 2 and 3 are Int64 values with precision 19 and the identity flag set to
			// false.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), (int)2);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), (int)3);
		}

		/// <summary>
		/// Maps entity 7 with 10 fields: a 64-bit value at position 0, eight text fields at
		/// positions 1 to 8, and a Boolean at position 9.
		/// </summary>
		private void InitMappingsForEntity7()
		{
			int fieldIndex = 7;

			// The field count of 10 matches positions 0 through 9 below.
			this.AddElementMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), (int)10, (int)0);
			// Unlike entities 6 and 11, position 0 here has the identity flag set to false and the
			// empty literal as its sequence name, so no field of this entity is marked as
			// identity.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), (int)0);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)255, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)1);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)50, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)2);
			// Text widths in this entity vary from field to field, from 30 up to the 280 given
			// here.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)280, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)3);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)100, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)4);
			// Positions 5 and 6 use int.MaxValue, 2,147,483,647, as their length instead of a
			// fixed width; the (int) cast changes nothing because the value is already an int.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)int.MaxValue, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)5);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)int.MaxValue, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)6);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)255, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)7);
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)30, (byte)0, (byte)0, false, "", null, typeof(System.String), (int)8);
			// The last field, a Boolean at position 9, again has all three size arguments at 0.
			this.AddElementFieldMapping(NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), NullEntity.MappingFieldIndex("", fieldIndex), false, NullEntity.MappingFieldIndex("", fieldIndex), (int)0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), (int)9);
		}
	}
}
#pragma warning restore 1591
