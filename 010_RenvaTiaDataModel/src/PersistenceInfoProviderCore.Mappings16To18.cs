/*
 * Registers persistence mappings for three elements with the LLBLGen Pro provider base, one
 * private method per element, numbered 16, 17 and 18. Each method first adds the element mapping
 * with its field count. It then adds one field mapping per field, with the field index as the last
 * argument, running from zero up to that count minus one. The name arguments come from
 * NullEntity.DecodeString called with an empty string and the method's id. The methods share no
 * state beyond the provider they register into.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	#region Class PersistenceInfoProviderCore

	/// <summary>
	/// Actual persistence information provider for Entities in this project.
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps element 16, which has eleven fields: one long at index 0, five ints and five
		/// strings.
		/// </summary>
		private void InitMappings16()
		{
			// The local id is passed to every DecodeString call in this method, so it is the only
			// per-method input those calls receive.
			int id = 16;
			// The 11 declared here equals the number of field calls that follow, whose last
			// arguments run 0 to 10; adding or removing a field means changing both the count and
			// the indices.
			this.AddElementMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), 11, 0);
			// For numeric fields the length argument is 0 and the precision carries the digit
			// count: 19 for long, because long.MaxValue, 9223372036854775807, has 19 digits, and
			// 10 for int, because int.MaxValue, 2147483647, has 10.
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 19, 0, false, "", null, typeof(long), 0);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 50, 0, 0, false, "", null, typeof(string), 1);
			// String fields instead give a maximum length (50, 80, 32 and 1024 in this method),
			// with precision and scale left at 0.
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 80, 0, 0, false, "", null, typeof(string), 2);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 10, 0, false, "", null, typeof(int), 3);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 10, 0, false, "", null, typeof(int), 4);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 10, 0, false, "", null, typeof(int), 5);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 32, 0, 0, false, "", null, typeof(string), 6);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 80, 0, 0, false, "", null, typeof(string), 7);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 10, 0, false, "", null, typeof(int), 8);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 1024, 0, 0, false, "", null, typeof(string), 9);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 10, 0, false, "", null, typeof(int), 10);
		}

		/// <summary>
		/// Maps element 18, which declares ten fields with indices 0 to 9: longs at 0 and 8, a bool
		/// at 7 and strings everywhere else.
		/// </summary>
		private void InitMappings18()
		{
			int id = 18;
			// The count of 10 must stay in step with the ten field calls below, just as in the
			// other methods.
			this.AddElementMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), 10, 0);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 19, 0, false, "", null, typeof(long), 0);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 50, 0, 0, false, "", null, typeof(string), 1);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 100, 0, 0, false, "", null, typeof(string), 2);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 80, 0, 0, false, "", null, typeof(string), 3);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 50, 0, 0, false, "", null, typeof(string), 4);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 30, 0, 0, false, "", null, typeof(string), 5);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 80, 0, 0, false, "", null, typeof(string), 6);
			// The bool field passes 0 for length, precision and scale alike, since none of them
			// applies to a boolean column.
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 0, 0, false, "", null, typeof(bool), 7);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 19, 0, false, "", null, typeof(long), 8);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 100, 0, 0, false, "", null, typeof(string), 9);
		}

		/// <summary>
		/// Maps element 17, which has four fields: three longs and one string at index 2. It is the
		/// only element in this file whose field 0 sets the identity flag.
		/// </summary>
		private void InitMappings17()
		{
			int id = 17;
			this.AddElementMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), 4, 0);
			// Unlike every other field here, the flag after the scale is true and is followed by a
			// decoded name instead of an empty string; in LLBLGen Pro these two arguments mark an
			// identity field and name its sequence.
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 19, 0, true, NullEntity.DecodeString("", id), null, typeof(long), 0);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 19, 0, false, "", null, typeof(long), 1);
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 50, 0, 0, false, "", null, typeof(string), 2);
			// The last field of element 17 is another long with precision 19, closing the four
			// indices declared in the element mapping.
			this.AddElementFieldMapping(NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), NullEntity.DecodeString("", id), false, NullEntity.DecodeString("", id), 0, 19, 0, false, "", null, typeof(long), 3);
		}
	}
	#endregion
}
