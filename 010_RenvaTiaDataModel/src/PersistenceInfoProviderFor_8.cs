/*
 * Registers mapping metadata for two entities with the LLBLGen Pro PersistenceInfoProviderBase, so
 * the base class can map entity fields to source columns. Each private Init method works the same
 * way. It first calls AddElementMapping once, declaring how many fields the element has. It then
 * calls AddElementFieldMapping once per field, in ascending field-index order, giving the column's
 * nullability, length, precision, scale, identity flag and .NET type. Both methods write into the
 * registry kept by the base class, and the local id decides what every BuildNameSpace call in that
 * method returns.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	internal partial class PersistenceInfoProviderFor_8 : PersistenceInfoProviderBase
	{
		/// <summary>Inits the persistence info for the order payment detail entity.</summary>
		private void Init_For_OrderPaymentDetailEntity()
		{
			// Every name argument in this method comes from BuildNameSpace("", id) with this
			// value, so changing it changes every name registered for this element at once.
			int id = 8;
			// Passed as the final argument of AddElementMapping. It is zero in both methods.
			int oldFieldIndex = 0;
			// Create mapping object for FieldInfoProviderBase to use
			base.AddElementMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 5, oldFieldIndex);
			// The arguments follow LLBLGen's field-mapping order: element name, field name, source
			// column name, nullable flag, source type, max length, precision, scale, identity
			// flag, sequence name, type converter, .NET type and field index. This field is not
			// nullable, has no length or precision, has no converter, and maps to Boolean at index
			// 0. No field in this file is marked nullable or given a converter.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 0);
			// 2147483647 is int.MaxValue, used as the max length for this unbounded byte-array
			// column.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// Guid and DateTime fields pass 0 for length, precision and scale, so only the .NET
			// type describes them.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 0, 0, false, "", null, typeof(System.DateTime), 3);
			// Index 4 is the last of five fields, indexes 0 through 4. That count matches the 5
			// passed to AddElementMapping, so adding or removing a field means changing both
			// places.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 30, 0, 0, false, "", null, typeof(System.String), 4);
		}

		/// <summary>Inits the persistence info for the order payment details entity.</summary>
		private void Init_For_OrderPaymentDetailsEntity()
		{
			// This second element uses id 15, so its names come from a different BuildNameSpace
			// call result than the first method's.
			int id = 15;
			// Reset to zero for this element, as in the first method.
			int oldFieldIndex = 0;
			// Create mapping object for FieldInfoProviderBase to use
			base.AddElementMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 23, oldFieldIndex);
			// This is the only field in the file flagged as an identity (true). It is also the
			// only one whose sequence-name slot gets a BuildNameSpace result instead of "". It
			// maps to Int64 with precision 19, which is the digit count of Int64.MaxValue.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 19, 0, true, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), null, typeof(System.Int64), 0);
			// Uses the same int.MaxValue length as the byte-array field of the first element.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 2147483647, 0, 0, false, "", null, typeof(System.Byte[]), 1);
			// This Int64 has the same precision as the identity field but is not an identity, so
			// its sequence name is "".
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 2);
			// String lengths in this element vary by field: 100 here and int.MaxValue on the next
			// line. Only string and byte-array fields set a length, and numeric fields leave it at
			// 0.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 100, 0, 0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 2147483647, 0, 0, false, "", null, typeof(System.String), 4);
			// Int32 fields use precision 10, the digit count of Int32.MaxValue (2147483647), and
			// length 0. The same pattern repeats at indexes 6, 7, 16 and 20.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 5);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 6);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 7);
			// This is a 20-character string. Like every field here, it has scale 0.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 20, 0, 0, false, "", null, typeof(System.String), 8);
			// Double fields at indexes 9 through 14 all declare precision 38 with scale 0.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 38, 0, false, "", null, typeof(System.Double), 9);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 38, 0, false, "", null, typeof(System.Double), 10);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 38, 0, false, "", null, typeof(System.Double), 11);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 38, 0, false, "", null, typeof(System.Double), 12);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 38, 0, false, "", null, typeof(System.Double), 13);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 38, 0, false, "", null, typeof(System.Double), 14);
			// A second non-identity Int64, again with precision 19.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 19, 0, false, "", null, typeof(System.Int64), 15);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 16);
			// Boolean fields pass no length or precision, the same as the Boolean in the first
			// element.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 17);
			// Indexes 18 and 19 are both strings with a max length of 500.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 500, 0, 0, false, "", null, typeof(System.String), 18);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 500, 0, 0, false, "", null, typeof(System.String), 19);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 10, 0, false, "", null, typeof(System.Int32), 20);
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 21);
			// Index 22 is the last field. Indexes 0 through 22 give 23 fields, matching the count
			// passed to AddElementMapping for this element.
			base.AddElementFieldMapping(Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), Custom.EntityClasses.NullEntity.BuildNameSpace("", id), false, Custom.EntityClasses.NullEntity.BuildNameSpace("", id), 0, 0, 0, false, "", null, typeof(System.Boolean), 22);
		}
	}
}
