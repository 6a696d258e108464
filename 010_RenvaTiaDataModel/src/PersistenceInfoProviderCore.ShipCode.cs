/*
 * Registers with the LLBLGen Pro persistence info base class how one entity maps to its source
 * table: a single element mapping declaring 30 fields, then one field mapping per field with its
 * nullability, size figures, identity flag and .NET type. Every name argument, whether entity,
 * field, column or database type, is fetched through NullEntity.GetString with the same index
 * instead of being written as a literal. The method takes no input and returns nothing. Its only
 * effect is the entries it adds to the tables the base class keeps, so it has to run before those
 * tables are read for this entity.
 */
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>InfoProvider implementation which holds the mapping of the datamodel</summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>Fills the mapping tables with the objectfield mappings for one entity.</summary>
		private void InitShipCodeMappings()
		{
			// Every GetString call below passes this one value, so all names of this mapping are
			// looked up with it, and editing it shifts every lookup together.
			int InfoProviderIndex = 6;

			// The number 30 is the field count for the element and must equal the number of
			// AddElementFieldMapping calls that follow, whose indices run 0 through 29. Adding or
			// removing a field means changing this count as well.
			this.AddElementMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), 30, 0);

			// Field 0 is the only one flagged as identity (the true after the three size numbers).
			// It is also the only one that passes a looked-up name for its identity argument,
			// where the others pass an empty string. Its second size number, 19, is the digit
			// count of long.MaxValue (9,223,372,036,854,775,807), as 10 later is for int.MaxValue.
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 0, 19, 0, true, NullEntity.GetString("", InfoProviderIndex), null, typeof(long), 0);
			// For the byte array the length argument is int.MaxValue, the largest value an int can
			// hold, rather than a fixed size, while the two numeric sizes stay 0.
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), int.MaxValue, 0, 0, false, "", null, typeof(byte[]), 1);
			// String fields 2 through 19 carry only a length, from 20 up to 400, with both numeric
			// sizes at 0.
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 50, 0, 0, false, "", null, typeof(string), 2);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 50, 0, 0, false, "", null, typeof(string), 3);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 400, 0, 0, false, "", null, typeof(string), 4);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 30, 0, 0, false, "", null, typeof(string), 5);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 30, 0, 0, false, "", null, typeof(string), 6);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 30, 0, 0, false, "", null, typeof(string), 7);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 30, 0, 0, false, "", null, typeof(string), 8);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 60, 0, 0, false, "", null, typeof(string), 9);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 60, 0, 0, false, "", null, typeof(string), 10);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 60, 0, 0, false, "", null, typeof(string), 11);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 50, 0, 0, false, "", null, typeof(string), 12);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 50, 0, 0, false, "", null, typeof(string), 13);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 20, 0, 0, false, "", null, typeof(string), 14);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 50, 0, 0, false, "", null, typeof(string), 15);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 25, 0, 0, false, "", null, typeof(string), 16);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 100, 0, 0, false, "", null, typeof(string), 17);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 50, 0, 0, false, "", null, typeof(string), 18);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 20, 0, 0, false, "", null, typeof(string), 19);
			// Int fields 20, 21, 23, 24 and 27 set only the second size number, 10, the digit
			// count of int.MaxValue (2,147,483,647), and leave length at 0.
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 0, 10, 0, false, "", null, typeof(int), 20);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 0, 10, 0, false, "", null, typeof(int), 21);
			// DateTime, bool and Guid fields give 0 for all three size numbers, so only the .NET
			// type describes them.
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 0, 0, 0, false, "", null, typeof(System.DateTime), 22);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 0, 10, 0, false, "", null, typeof(int), 23);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 0, 10, 0, false, "", null, typeof(int), 24);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), false, NullEntity.GetString("", InfoProviderIndex), 0, 0, 0, false, "", null, typeof(bool), 25);
			// From field 26 on, the fourth argument turns true, marking fields 26 to 29 as
			// nullable columns, while fields 0 to 25 all pass false.
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), true, NullEntity.GetString("", InfoProviderIndex), 50, 0, 0, false, "", null, typeof(string), 26);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), true, NullEntity.GetString("", InfoProviderIndex), 0, 10, 0, false, "", null, typeof(int), 27);
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), true, NullEntity.GetString("", InfoProviderIndex), 0, 0, 0, false, "", null, typeof(System.Guid), 28);
			// Index 29 is the highest, one below the count of 30 given to AddElementMapping. A
			// field index at or beyond that count would not fit the declared field total.
			this.AddElementFieldMapping(NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), NullEntity.GetString("", InfoProviderIndex), true, NullEntity.GetString("", InfoProviderIndex), 0, 0, 0, false, "", null, typeof(bool), 29);
		}
	}
}
