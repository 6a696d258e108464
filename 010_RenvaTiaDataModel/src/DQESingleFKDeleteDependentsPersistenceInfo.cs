/*
 * Registers, through the LLBLGen Pro persistence info base class, how a set of elements and their
 * fields map to database objects and columns. Each private Initialize method adds one element
 * mapping, then one field mapping per field. The field count passed to AddElementMapping matches
 * the number of AddElementFieldMapping calls that follow, and the field indexes run from 0 to that
 * count minus one. Every name argument comes from NullEntity.GetName with an empty string and the
 * method's local num value, so the text of those names cannot be read here.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Database specific persistenceinfo provider implementation. Stores generated code concerning the mapping of entity fields to database columns, referential constraint information, entity / predicate factory info and Type objects of entities related to this persistence info provider.</summary>
	internal partial class DQESingleFKDeleteDependentsPersistenceInfo : PersistenceInfoProviderBase
	{

		/// <summary>
		/// Registers a four-field element: the count 4 in the element mapping matches the four
		/// field mappings, indexed 0 to 3.
		/// </summary>
		private void Initialize24()
		{
			// Passed to every GetName call in this method; Initialize23 and Initialize22 use the
			// same value.
			int num = 4;
			// The two numbers after the four names are the field count and a trailing 0.
			base.AddElementMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), 4, 0);
			// After the names, the arguments are: nullable flag, max length, precision, scale,
			// identity flag, sequence name, type converter (null, so none), .NET type and field
			// index. Field 0 is the only non-nullable field here. Precision 19 fits a long, whose
			// largest value, 9223372036854775807, has 19 digits.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 0);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 1);
			// A decimal with precision 19 and scale 4 holds up to 15 digits before the point and 4
			// after, for example 123456789012345.6789.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 0, 19, 4, false, "", null, typeof(decimal), 2);
			// Booleans pass zero for length, precision and scale, since none of them applies.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 0, 0, 0, false, "", null, typeof(bool), 3);
		}

		/// <summary>
		/// Seven fields, indexes 0 to 6; only field 0, a long, is non-nullable.
		/// </summary>
		private void Initialize23()
		{
			int num = 4;
			base.AddElementMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), 7, 0);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 0);
			// String fields give their limit as max length, with precision 0; here the limit is 64
			// characters, while field 5 allows 32.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 64, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 64, 0, 0, false, "", null, typeof(string), 2);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 64, 0, 0, false, "", null, typeof(string), 3);
			// Precision 10 matches int, whose largest value, 2147483647, has 10 digits.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 0, 10, 0, false, "", null, typeof(int), 4);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 32, 0, 0, false, "", null, typeof(string), 5);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 0, 10, 0, false, "", null, typeof(int), 6);
		}

		/// <summary>
		/// Five fields, all non-nullable, so each one must have a value when saved.
		/// </summary>
		private void Initialize22()
		{
			int num = 4;
			base.AddElementMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), 5, 0);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 0);
			// Two strings, with max lengths 10 and 50, follow the long at index 0.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 10, 0, 0, false, "", null, typeof(string), 1);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 50, 0, 0, false, "", null, typeof(string), 2);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 0, 0, false, "", null, typeof(bool), 3);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 10, 0, false, "", null, typeof(int), 4);
		}

		/// <summary>
		/// Uses num 18 for its names and registers eight fields, indexes 0 to 7.
		/// </summary>
		private void Initialize18()
		{
			int num = 18;
			base.AddElementMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), 8, 0);
			// The only identity field in this class. The true flag is paired with a sequence name
			// from GetName, where every other field passes an empty string, so field 0 is marked
			// as filled by the database on insert.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 19, 0, true, NullEntity.GetName(string.Empty, num), null, typeof(long), 0);
			// Max length 2147483647, which is int.MaxValue, leaves the byte array length
			// effectively unbounded; field 5 uses the same limit for a string.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 2147483647, 0, 0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 2);
			// Field 3 is the only nullable field of this element.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 3);
			// DateTime, like bool, passes no length, precision or scale.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 0, 0, false, "", null, typeof(DateTime), 4);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 2147483647, 0, 0, false, "", null, typeof(string), 5);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 10, 0, false, "", null, typeof(int), 6);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 10, 0, false, "", null, typeof(int), 7);
		}

		/// <summary>
		/// Uses num 10 and registers six fields, indexes 0 to 5. It has the same types as
		/// Initialize18 at indexes 0, 1 and 3, but no identity field.
		/// </summary>
		private void Initialize10()
		{
			int num = 10;
			base.AddElementMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), 6, 0);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 0);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 2147483647, 0, 0, false, "", null, typeof(byte[]), 1);
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 10, 0, false, "", null, typeof(int), 2);
			// As in Initialize18, the only nullable field sits at index 3 and is a long.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), true, NullEntity.GetName(string.Empty, num), 0, 19, 0, false, "", null, typeof(long), 3);
			// Unlike the unbounded string in Initialize18, this string is limited to 100
			// characters.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 100, 0, 0, false, "", null, typeof(string), 4);
			// The last field, index 5, completes the count of 6 given to AddElementMapping.
			base.AddElementFieldMapping(NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), NullEntity.GetName(string.Empty, num), false, NullEntity.GetName(string.Empty, num), 0, 0, 0, false, "", null, typeof(bool), 5);
		}
	}
}
