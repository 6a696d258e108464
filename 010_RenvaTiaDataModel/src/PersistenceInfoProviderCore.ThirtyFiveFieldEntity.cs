/*
 * Registers persistence mapping data for one element with the LLBLGen PersistenceInfoProviderBase:
 * first one element mapping that declares 35 fields, then 35 field mappings whose last argument is
 * the field index, running 0 through 34. Every NullEntity.Create call passes an empty string and
 * the same entityTypeValue. The calls therefore differ only in the literal numbers, flags and
 * types they pass. Field 0 is an Int64, field 1 a byte array, fields 2 to 31 strings, fields 32
 * and 34 Int32, and field 33 a decimal. The declared count and the indices must be kept consistent
 * with each other whenever a field is added or removed.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase { 
		/// <summary>
		/// Makes 36 base-class calls in a fixed order. The element mapping comes first, then one
		/// field mapping per index in ascending order. The method returns nothing and keeps no
		/// state of its own, so its whole effect goes through those base-class calls.
		/// </summary>
		private void CreateMappings() { 
			// Every NullEntity.Create call below uses this value as its second argument, so
			// changing it here changes all of them at once.
			int entityTypeValue = 10;
			// The 35 passed here matches the 35 AddElementFieldMapping calls that follow, indexed
			// 0 to 34. Adding a field without raising this count, or raising the count without
			// adding a field, leaves the two out of step.
			base.AddElementMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), 35, 0);
			// Field 0 differs from every other field in two ways: its ninth argument is true
			// rather than false, and its tenth comes from NullEntity.Create instead of an empty
			// string. Its three numeric arguments are 0, 19 and 0, and its type is Int64.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 0, 19, 0, true, NullEntity.Create("", entityTypeValue), null, typeof(Int64), 0);
			// Field 1 is the only byte array. It is also the only field whose sixth argument is
			// Int32.MaxValue rather than a small number, and the two numeric arguments after it
			// stay 0.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), Int32.MaxValue, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// Fields 2 to 31 are all strings. Each passes a nonzero sixth argument, ranging from
			// 20 to 100 across the run, followed by zeros in the next two positions.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 30, 0, 0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 30, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 30, 0, 0, false, "", null, typeof(System.String), 4);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 7);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 8);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 9);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 10);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 20, 0, 0, false, "", null, typeof(System.String), 11);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 12);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 25, 0, 0, false, "", null, typeof(System.String), 13);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 35, 0, 0, false, "", null, typeof(System.String), 14);
			// Field 15 carries 100, the largest value in the string run, and the same value recurs
			// fifteen indices later at field 30.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 100, 0, 0, false, "", null, typeof(System.String), 15);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 16);
			// From here on, fields 17 to 31 repeat the sixth-argument sequence of fields 2 to 16
			// one for one: 30, 30, 30, 60, 60, 60, 60, 50, 50, 20, 50, 25, 35, 100, 50. Only these
			// literals tie the two runs together, so editing a value in one run leaves its
			// counterpart unchanged.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 30, 0, 0, false, "", null, typeof(System.String), 17);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 30, 0, 0, false, "", null, typeof(System.String), 18);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 30, 0, 0, false, "", null, typeof(System.String), 19);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 20);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 21);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 22);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 60, 0, 0, false, "", null, typeof(System.String), 23);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 24);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 25);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 20, 0, 0, false, "", null, typeof(System.String), 26);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 27);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 25, 0, 0, false, "", null, typeof(System.String), 28);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 35, 0, 0, false, "", null, typeof(System.String), 29);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 100, 0, 0, false, "", null, typeof(System.String), 30);
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 50, 0, 0, false, "", null, typeof(System.String), 31);
			// Fields 32 and 34 are Int32 and pass 0, 10 and 0 in the three numeric positions.
			// Field 33, between them, is the only decimal.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 0, 10, 0, false, "", null, typeof(System.Int32), 32);
			// This decimal is the only field with a nonzero eighth argument (4), next to 19 in the
			// seventh position. For the string fields these two positions hold 0, and their
			// nonzero value sits in the sixth position instead.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 0, 19, 4, false, "", null, typeof(decimal), 33);
			// Index 34 is the last one and must stay one below the count of 35 given to
			// AddElementMapping. A field added after it would take index 35 and require that count
			// to become 36.
			base.AddElementFieldMapping(NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), NullEntity.Create("", entityTypeValue), false, NullEntity.Create("", entityTypeValue), 0, 10, 0, false, "", null, typeof(System.Int32), 34);
		}
	}
}
