/*
 * Registers three entity-to-table mappings with the LLBLGen Pro persistence info base class, one
 * per private method, with four, five and sixteen fields. Each method first declares an element
 * with its field count through AddElementMapping. It then adds one AddElementFieldMapping per
 * field, passing nullability, a database type name, length, precision, scale, identity data, no
 * type converter, the .NET type and a field index counting up from zero. Every element, column,
 * catalog and type name comes from NullEntity.DecryptString, called with an empty first argument
 * and a per-method id, so the registered names rest wholly on what that method returns.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Persistence info provider that registers the element and field mappings
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Declares a four-field element and maps fields 0 to 3; the count of 4 passed to
		/// AddElementMapping equals the number of field mappings that follow, and each of their
		/// indexes falls below it.
		/// </summary>
		private void InitFourFieldElementMapping()
		{
			// Every DecryptString call in this method takes this id, 16; the other two methods use
			// 7 and 6 in the same way.
			int id = 16;
			base.AddElementMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), 4, 0);
			// Field 0 is the only identity field in this element: its true flag is paired with a
			// sequence name from DecryptString, while the other fields pass false and
			// string.Empty. Precision 19 matches the 19 digits of long.MaxValue.
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 19, 0, true, NullEntity.DecryptString("", id), null, typeof(long), 0);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 19, 0, false, string.Empty, null, typeof(long), 1);
			// The one string field gets a length of 30 and zero precision, whereas the long fields
			// carry precision 19 and zero length.
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 30, 0, 0, false, string.Empty, null, typeof(string), 2);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 19, 0, false, string.Empty, null, typeof(long), 3);
		}

		/// <summary>
		/// Declares a five-field element whose field 0 is a long with the identity flag false,
		/// unlike field 0 of the four- and sixteen-field elements.
		/// </summary>
		private void InitFiveFieldElementMapping()
		{
			int id = 7;
			base.AddElementMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), 5, 0);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 19, 0, false, string.Empty, null, typeof(long), 0);
			// Fields 1 to 4 are non-nullable strings with maximum lengths of 75, 75, 255 and 15.
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 75, 0, 0, false, string.Empty, null, typeof(string), 1);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 75, 0, 0, false, string.Empty, null, typeof(string), 2);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 255, 0, 0, false, string.Empty, null, typeof(string), 3);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 15, 0, 0, false, string.Empty, null, typeof(string), 4);
		}

		/// <summary>
		/// Declares the sixteen-field element, with binary, integer, date, boolean and string
		/// columns at indexes 0 to 15 and an identity long at index 0.
		/// </summary>
		private void InitSixteenFieldElementMapping()
		{
			int id = 6;
			base.AddElementMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), 16, 0);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 19, 0, true, NullEntity.DecryptString("", id), null, typeof(long), 0);
			// The byte array field takes int.MaxValue as its length, the largest value that
			// parameter can hold.
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), int.MaxValue, 0, 0, false, string.Empty, null, typeof(byte[]), 1);
			// Precision 10 matches the 10 digits of int.MaxValue. The date and boolean fields
			// below pass zero for length, precision and scale.
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 10, 0, false, string.Empty, null, typeof(int), 2);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 0, 0, false, string.Empty, null, typeof(System.DateTime), 3);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 0, 0, false, string.Empty, null, typeof(bool), 4);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 0, 0, 0, false, string.Empty, null, typeof(bool), 5);
			// Fields 6 to 9 pass true for nullability and are the only fields in the file that do;
			// every other field is registered as non-nullable.
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), true, NullEntity.DecryptString("", id), 0, 0, 0, false, string.Empty, null, typeof(System.DateTime), 6);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), true, NullEntity.DecryptString("", id), 0, 10, 0, false, string.Empty, null, typeof(int), 7);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), true, NullEntity.DecryptString("", id), 0, 10, 0, false, string.Empty, null, typeof(int), 8);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), true, NullEntity.DecryptString("", id), 0, 10, 0, false, string.Empty, null, typeof(int), 9);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 350, 0, 0, false, string.Empty, null, typeof(string), 10);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 30, 0, 0, false, string.Empty, null, typeof(string), 11);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 60, 0, 0, false, string.Empty, null, typeof(string), 12);
			// Fields 13 to 15 share a length of 1073741823, which is 2^30 − 1 and smaller than the
			// int.MaxValue given to the binary field.
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 1073741823, 0, 0, false, string.Empty, null, typeof(string), 13);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 1073741823, 0, 0, false, string.Empty, null, typeof(string), 14);
			base.AddElementFieldMapping(NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), NullEntity.DecryptString("", id), false, NullEntity.DecryptString("", id), 1073741823, 0, 0, false, string.Empty, null, typeof(string), 15);
		}
	}
}
