/*
 * Registers with the LLBLGen Pro persistence base class one element mapping and its 24 field
 * mappings, all inside Init14. The element mapping comes first and declares 24 fields at index 0.
 * The field mappings follow with field indexes 0 through 23 in order, each pairing a .NET type
 * with length, precision and scale values. Every field is registered as not nullable and not an
 * identity, with an empty sequence name and no type converter.
 */
using System;

using RenvaTia.Data.Model.Custom.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// PersistenceInfoProvider. Registers the mapping of entity fields onto their database elements.
	/// </summary>
	internal partial class AddressPersistenceInfo : PersistenceInfoProviderBase
	{
        /// <summary>
        /// Adds all mappings in one pass with no branching, so calling it more than once repeats
        /// every registration.
        /// </summary>
        private void Init14()
        {
			// One value is passed to every b call below, so changing it affects every name
			// argument in this method at once.
			int uniqueID = 3;
			// The field count of 24 must match the number of AddElementFieldMapping calls below,
			// indexes 0 to 23; adding or removing a field means updating this count and keeping
			// the indexes contiguous.
			this.AddElementMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), 24, 0);

			// Field 0 is an Int64 with precision 19, the digit count of Int64.MaxValue
			// (9223372036854775807); string fields instead give a max length and leave precision
			// at 0.
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  19, 0, false, "", null, typeof(System.Int64), 0);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  50,  0, 0, false, "", null, typeof(System.String), 1);
			// String fields differ only in max length: 20, 50, 100, 320 or 350 here, and 2 for
			// field 22.
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  320,  0, 0, false, "", null, typeof(System.String), 2);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  350,  0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  20,  0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  50,  0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  50,  0, 0, false, "", null, typeof(System.String), 6);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  50,  0, 0, false, "", null, typeof(System.String), 7);
			// This string field's max length of 2147483647 equals Int32.MaxValue.
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  2147483647,  0, 0, false, "", null, typeof(System.String), 8);
			// Int32 fields use precision 10, the digit count of Int32.MaxValue (2147483647), with
			// scale 0 and no max length.
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  10, 0, false, "", null, typeof(System.Int32), 9);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  10, 0, false, "", null, typeof(System.Int32), 10);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  10, 0, false, "", null, typeof(System.Int32), 11);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  10, 0, false, "", null, typeof(System.Int32), 12);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  10, 0, false, "", null, typeof(System.Int32), 13);
			// Boolean fields (14, 16, 17 and 23) pass 0 for length, precision and scale.
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  0, 0, false, "", null, typeof(System.Boolean), 14);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  10, 0, false, "", null, typeof(System.Int32), 15);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  0, 0, false, "", null, typeof(System.Boolean), 16);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  0, 0, false, "", null, typeof(System.Boolean), 17);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  10, 0, false, "", null, typeof(System.Int32), 18);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  20,  0, 0, false, "", null, typeof(System.String), 19);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  50,  0, 0, false, "", null, typeof(System.String), 20);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  100,  0, 0, false, "", null, typeof(System.String), 21);
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  2,  0, 0, false, "", null, typeof(System.String), 22);
			// The last index, 23, is one less than the field count of 24 declared in the element
			// mapping.
			this.AddElementFieldMapping(NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), NullEntity.b("", uniqueID), false, NullEntity.b("", uniqueID),  0,  0, 0, false, "", null, typeof(System.Boolean), 23);
		}
	}
}
