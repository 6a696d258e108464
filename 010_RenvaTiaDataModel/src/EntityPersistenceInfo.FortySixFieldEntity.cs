/*
 * Registers the persistence mapping for one 46-field element with the LLBLGen provider base.
 * DefineEntityMappings first declares the element and its field count, then adds one field mapping
 * for each index from 0 to 45. Each field mapping passes, in order: element, field and column
 * names, nullability, database type name, maximum length, precision, scale, identity flag,
 * sequence name, type converter, .NET type and field index. Every name argument comes from the
 * same NullEntity.GetString call, so the fields differ only by their index and column shape. Only
 * field 0 is non-nullable, and no field is an identity or uses a converter.
 */
using System;
using System.Text;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;

using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>FactoryClass for the persistence information</summary>
	internal partial class EntityPersistenceInfo : PersistenceInfoProviderBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Builds the whole mapping in one pass: the element first, then its fields in ascending
		/// index order. The element mapping has to come first because the field calls fill the
		/// slots it declares.
		/// </summary>
		private void DefineEntityMappings()
		{
// This key goes to every NullEntity.GetString call below, so all element, column and type name
// arguments come from one identical call.
int key = 4;
// Declares the element with 46 field slots. That count must equal the number of field mappings
// that follow, which use indices 0 through 45, so adding or removing a field means changing both.
this.AddElementMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), 46, 0);

// Field 0 is the only one mapped as not nullable. It is an Int64 with precision 19, the digit
// count of 9,223,372,036,854,775,807, and isIdentity is false, so no identity column generates its
// value.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), false, NullEntity.GetString("", key), 0, 19, 0, false, "", null, typeof(System.Int64), 0);

// Every field from here on is nullable. Field 1 repeats field 0's Int64 shape: precision 19 and no
// length.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 19, 0, false, "", null, typeof(System.Int64), 1);

// Int32 fields use precision 10 because the largest Int32, 2,147,483,647, has 10 digits. Length
// stays 0 because it applies only to strings.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 2);

// Boolean fields pass 0 for length, precision and scale, since none of these apply to a Boolean.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 0, 0, false, "", null, typeof(System.Boolean), 3);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 4);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 5);

// String fields set the maximum length instead of precision. Fields 6 and 7 allow up to 300
// characters, the widest string limit in this mapping.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 300, 0, 0, false, "", null, typeof(System.String), 6);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 300, 0, 0, false, "", null, typeof(System.String), 7);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 8);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 300, 0, 0, false, "", null, typeof(System.String), 9);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 300, 0, 0, false, "", null, typeof(System.String), 10);

// Field 11 is capped at 50 characters. String limits here range from 10 to 300 per field, so each
// value must match its own column.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 50, 0, 0, false, "", null, typeof(System.String), 11);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 12);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 13);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 14);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 100, 0, 0, false, "", null, typeof(System.String), 15);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 100, 0, 0, false, "", null, typeof(System.String), 16);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 17);

// Field 18 allows 120 characters, a limit no other field here uses.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 120, 0, 0, false, "", null, typeof(System.String), 18);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 19);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 100, 0, 0, false, "", null, typeof(System.String), 20);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 300, 0, 0, false, "", null, typeof(System.String), 21);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 22);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 23);

// Fields 24 through 27 are four consecutive Booleans, all with length, precision and scale left at
// 0.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 0, 0, false, "", null, typeof(System.Boolean), 24);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 0, 0, false, "", null, typeof(System.Boolean), 25);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 0, 0, false, "", null, typeof(System.Boolean), 26);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 0, 0, false, "", null, typeof(System.Boolean), 27);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 100, 0, 0, false, "", null, typeof(System.String), 28);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 29);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 255, 0, 0, false, "", null, typeof(System.String), 30);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 31);

// Field 32 has the shortest string limit, 10 characters, half of field 33's 20.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 10, 0, 0, false, "", null, typeof(System.String), 32);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 20, 0, 0, false, "", null, typeof(System.String), 33);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 50, 0, 0, false, "", null, typeof(System.String), 34);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 100, 0, 0, false, "", null, typeof(System.String), 35);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 150, 0, 0, false, "", null, typeof(System.String), 36);

// Field 37 allows 35 characters, the only odd-numbered string limit in this element.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 35, 0, 0, false, "", null, typeof(System.String), 37);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 38);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 0, 0, false, "", null, typeof(System.Boolean), 39);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 40);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 10, 0, false, "", null, typeof(System.Int32), 41);

// Field 42 is the last string, with 200 characters; only decimal fields follow it.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 200, 0, 0, false, "", null, typeof(System.String), 42);

// Decimal fields 43 to 45 use precision 19 and scale 4. Of the 19 digits, 4 fall after the point
// and 15 before it, so 123456789012345.6789 fits but a 16-digit whole part does not.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 19, 4, false, "", null, typeof(System.Decimal), 43);

this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 19, 4, false, "", null, typeof(System.Decimal), 44);

// Index 45 is the last slot, equal to the declared count 46 minus one. A new field would take
// index 46, and the element mapping's count would have to become 47.
this.AddElementFieldMapping(NullEntity.GetString("", key), NullEntity.GetString("", key), NullEntity.GetString("", key), true, NullEntity.GetString("", key), 0, 19, 4, false, "", null, typeof(System.Decimal), 45);
		}

		#endregion
	}
}
