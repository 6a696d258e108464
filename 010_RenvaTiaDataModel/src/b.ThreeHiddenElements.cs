/*
 * Registers persistence mappings with the PersistenceInfoProviderBase base class for three
 * elements, one private method per element. Each method sets a local id and passes it to every
 * NullEntity.b call. It then makes one AddElementMapping call followed by a run of
 * AddElementFieldMapping calls. The field calls carry ordinals 0 to n-1, and n matches the count
 * given in the element call.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	internal partial class b : PersistenceInfoProviderBase
	{
		#region Methods
		/// <summary>
		/// Maps the largest element of the three: the element call declares 20 fields and the field
		/// calls that follow add ordinals 0 through 19.
		/// </summary>
		private void d4() {
			int id

= 4;

			// The integer 20 must equal the number of field mappings added below, which run from
			// ordinal 0 to 19, and the final 0 is passed unchanged.
			base.AddElementMapping(NullEntity.b(    "", id), NullEntity.b(    "", id), NullEntity.b(
				"",
				
				id
				
				
				), NullEntity.b("", 
				id), 20, 0);

			// The arguments after the nullable flag are length, precision, scale, an identity
			// flag, a sequence name, a converter and the .NET type, then the ordinal. Long fields
			// use precision 19 and length 0. Int fields such as ordinals 1 and 2 use precision 10.
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 0);

			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 1);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 2);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 355, 0, 0, false, "", null, typeof(string), 3);
			// Ordinals 4, 6, 11, 12, 17 and 18 pass true as the fourth argument, while every other
			// field in this method passes false, and no field anywhere passes true for the
			// identity flag.
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 4);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 355, 0, 0, false, "", null, typeof(string), 5);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 6);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 100, 0, 0, false, "", null, typeof(string), 7);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 8);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 9);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(bool), 10);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 11);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 12);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 13);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 355, 0, 0, false, "", null, typeof(string), 14);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 15);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 355, 0, 0, false, "", null, typeof(string), 16);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 355, 0, 0, false, "", null, typeof(string), 17);
			// Ordinals 18 and 19 take the largest length in the element, while other strings use
			// 355, 100 or 50. Both differ only in the fourth argument, true for 18 and false for
			// 19.
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), true, NullEntity.b("", id), 1073741823, 0, 0, false, "", null, typeof(string), 18);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 1073741823, 0, 0, false, "", null, typeof(string), 19);
		}
		
		/// <summary>
		/// Builds the same kind of mapping for the element whose id is 19, with six fields.
		/// </summary>
		private void d3() {
			int id = 
			
			19;
			
						// The count of 6 matches ordinals 0 through 5 below, which mix long,
						// string, bool and int fields. Bool fields pass zero for length, precision
						// and scale.
						base.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 6, 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 32, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(bool), 2);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 10, 0, false, "", null, typeof(int), 3);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 0, 0, false, "", null, typeof(bool), 4);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 50, 0, 0, false, "", null, typeof(string), 5);
		}
		
		/// <summary>
		/// Smallest mapping here, with only the element's id changed to 18.
		/// </summary>
		private void d2() {
			int id = 
			
			18;
			
						// Declares 2 fields, matched by ordinal 0, a long with precision 19, and
						// ordinal 1, a string of length 64.
						base.AddElementMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), 2, 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 0, 19, 0, false, "", null, typeof(long), 0);
			base.AddElementFieldMapping(NullEntity.b("", id), NullEntity.b("", id), NullEntity.b("", id), false, NullEntity.b("", id), 64, 0, 0, false, "", null, typeof(string), 1);
		}
		#endregion
	}
}
