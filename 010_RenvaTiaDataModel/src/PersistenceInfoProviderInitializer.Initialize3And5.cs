/*
 * Registers, on the LLBLGen persistence-info base class, how two entity elements map to database
 * storage. Each method adds one element mapping, then one field mapping per field giving
 * nullability, sizes, identity and .NET type. Every name argument is the result of
 * NullEntity.GetString with an empty string and that method's currentType key, so the literal
 * arguments here carry only the shape of each element. In each method the count passed to
 * AddElementMapping equals the number of field mappings that follow, and their indices run from
 * zero up to that count minus one.
 */
using System;
using RenvaTia.Data.Model.Custom.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Responsible for initializing the PersistenceInfo objects which are used by the PersistenceInfoProvider
	/// </summary>
	internal partial class PersistenceInfoProviderInitializer : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps the element keyed by currentType 0: eighteen fields, none nullable, with field 0
		/// the only one flagged as identity. Field indices 0 through 17 must stay contiguous and
		/// match the 18 passed to AddElementMapping, so adding or removing a field means changing
		/// both.
		/// </summary>
		private void Initialize_3_0_0_0()
		{
			// Key passed to every GetString call in this method; Initialize_5_0_0_0 sets its own
			// local value, so the two methods don't share it.
			int currentType = 0;
			// The fifth argument, 18, is the field count, equal to the number of
			// AddElementFieldMapping calls below (indices 0 to 17).
			AddElementMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), 18, 0);
			// Field 0 is an Int64 with length 0, numeric size 19 and the identity flag set. It is
			// the only field in this method whose sequence-name argument also comes from
			// GetString; every other field passes an empty string there.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 0, 19, 0, true, NullEntity.GetString("", currentType), null, typeof(System.Int64), 0);
			// Byte array field with length int.MaxValue (2147483647), while the string fields
			// below get bounded lengths from 20 to 200.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// Fields 2 through 17 are all strings and differ only in length and index: all are
			// non-nullable, non-identity, and pass no type converter.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 50, 0, 0, false, "", null, typeof(System.String), 2);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 200, 0, 0, false, "", null, typeof(System.String), 3);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 50, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 30, 0, 0, false, "", null, typeof(System.String), 5);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 30, 0, 0, false, "", null, typeof(System.String), 6);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 30, 0, 0, false, "", null, typeof(System.String), 7);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 30, 0, 0, false, "", null, typeof(System.String), 8);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 50, 0, 0, false, "", null, typeof(System.String), 9);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 50, 0, 0, false, "", null, typeof(System.String), 10);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 30, 0, 0, false, "", null, typeof(System.String), 11);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 30, 0, 0, false, "", null, typeof(System.String), 12);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 20, 0, 0, false, "", null, typeof(System.String), 13);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 50, 0, 0, false, "", null, typeof(System.String), 14);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 25, 0, 0, false, "", null, typeof(System.String), 15);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 100, 0, 0, false, "", null, typeof(System.String), 16);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 50, 0, 0, false, "", null, typeof(System.String), 17);
		}
		
		/// <summary>
		/// Maps the element keyed by currentType 13: thirteen fields with indices 0 to 12, matching
		/// the 13 passed to AddElementMapping. Fields 0 to 2 are non-nullable and fields 3 to 12
		/// are nullable. Unlike Initialize_3_0_0_0, no field here is flagged as identity.
		/// </summary>
		private void Initialize_5_0_0_0()
		{
			int currentType = 13;
			AddElementMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), 13, 0);
			// Field 0 is an Int64 with numeric size 19, like the identity field of the other
			// element, but its identity flag is false and its sequence name is empty.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 75, 0, 0, false, "", null, typeof(System.String), 1);
			// Boolean field; it and the DateTime fields pass zero for the length and for both
			// numeric sizes.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), false, NullEntity.GetString("", currentType), 0, 0, 0, false, "", null, typeof(System.Boolean), 2);
			// From here to the end the nullable flag is true, so these ten fields accept database
			// nulls.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 255, 0, 0, false, "", null, typeof(System.String), 3);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 255, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 0, 10, 0, false, "", null, typeof(System.Int32), 5);
			// This is the only Decimal field; its two numeric-size arguments are 19 and 4. By
			// comparison, Int32 passes 10 and 0, and Int64 passes 19 and 0.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 0, 19, 4, false, "", null, typeof(System.Decimal), 6);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 0, 0, 0, false, "", null, typeof(System.DateTime), 7);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 0, 19, 0, false, "", null, typeof(System.Int64), 8);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 100, 0, 0, false, "", null, typeof(System.String), 9);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 0, 19, 0, false, "", null, typeof(System.Int64), 10);
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 0, 0, 0, false, "", null, typeof(System.DateTime), 11);
			// Last field, at index 12. A new field would take index 13 and would need the count in
			// AddElementMapping raised to 14.
			AddElementFieldMapping(NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), NullEntity.GetString("", currentType), true, NullEntity.GetString("", currentType), 50, 0, 0, false, "", null, typeof(System.String), 12);
		}
	}
}
