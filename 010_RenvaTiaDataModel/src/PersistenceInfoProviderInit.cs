/*
 * Registers, through the LLBLGen Pro persistence info base class, how three elements and their
 * fields map to storage. Each Init method follows one pattern: it sets a local index, calls
 * AddElementMapping once with the element's names and field count, then calls
 * AddElementFieldMapping once per field in field-index order. Every name, column and database type
 * string comes from NullEntity.GetString with an empty first argument and that local index, so
 * within one method every string is fetched with identical arguments. The field calls also pass
 * nullability, length, precision, scale, identity flag, sequence name, .NET type and field index.
 */
namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Sets up the runtime mapping of elements and fields.
	/// </summary>
	internal partial class PersistenceInfoProviderInit : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>Inits the element/field mappings of the entity with index 5.</summary>
		private void InitAmazonProfileEntityMappings()
		{
			// The value 5 is the only input, besides the empty string, to each GetString call in
			// this method.
			int amazonProfileId = 5;
			// Registers the element before its fields. The count 11 matches the eleven
			// AddElementFieldMapping calls that follow, whose indexes run 0 through 10, so adding
			// or removing a field means updating both.
			AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				11, 0);
			// Field 0 is the only non-nullable field of this element (false in the fourth
			// argument). Unlike field 0 of the other two elements, it is not flagged as identity
			// and gets an empty sequence name. Its Int64 type comes with precision 19, the digit
			// count of Int64.MaxValue (9223372036854775807).
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 19, 0, false, "", null, typeof(System.Int64), 0);
			// Int32 fields use precision 10, the digit count of Int32.MaxValue (2147483647), with
			// length and scale left at 0.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 10, 0, false, "", null, typeof(System.Int32), 1);
			// Boolean fields pass 0 for length, precision and scale, as do the Boolean fields at
			// indexes 3, 7 and 10.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 0, 0, false, "", null, typeof(System.Boolean), 2);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 0, 0, false, "", null, typeof(System.Boolean), 3);
			// String fields carry a maximum length in place of precision: 35 here, then 15 for
			// index 5 and 4 for index 6.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 35, 0, 0, false, "", null, typeof(System.String), 4);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 15, 0, 0, false, "", null, typeof(System.String), 5);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 4, 0, 0, false, "", null, typeof(System.String), 6);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 0, 0, false, "", null, typeof(System.Boolean), 7);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 10, 0, false, "", null, typeof(System.Int32), 8);
			// The Double field uses precision 38 and scale 0, the same pairing given to the Double
			// field in InitAuditEntityMappings.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 38, 0, false, "", null, typeof(System.Double), 9);
			// The last argument of each field call is its index. This final one, 10, is one below
			// the count 11 given to AddElementMapping.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 
				true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", amazonProfileId), 0, 0, 0, false, "", null, typeof(System.Boolean), 10);
		}

		/// <summary>Inits the element/field mappings of the entity with index 4.</summary>
		private void InitAuditEntityMappings()
		{
			// Same pattern as the method above, with index 4, and here every field is registered
			// as non-nullable.
			int auditId = 4;
			// Declares 4 fields, matching the calls for indexes 0 to 3 below.
			AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				4, 0);
			// Field 0 is flagged as identity (true in the ninth argument). Unlike the other
			// fields, it takes a GetString result as its sequence name instead of an empty string.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 
				false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), null, typeof(System.Int64), 0);
			// A second Int64 field with the same precision of 19 as field 0, but not flagged as
			// identity.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 
				false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 0, 19, 0, false, "", null, typeof(System.Int64), 1);
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 
				false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 0, 10, 0, false, "", null, typeof(System.Int32), 2);
			// Double field with precision 38 and scale 0, matching index 9 of the element set up
			// in InitAmazonProfileEntityMappings.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 
				false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditId), 0, 38, 0, false, "", null, typeof(System.Double), 3);
		}

		/// <summary>Inits the element/field mappings of the entity with index 3.</summary>
		private void InitAuditChangeBatchEntityMappings()
		{
			// Index 3 feeds every GetString call in this method.
			int auditChangeBatchId = 3;
			// The count 2 covers the two field calls below, at indexes 0 and 1.
			AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), 
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), 
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), 
				2, 0);
			// Identity Int64 field, set up with the same arguments as field 0 in
			// InitAuditEntityMappings, including a GetString result as the sequence name.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), 
				false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), 0, 19, 0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), null, typeof(System.Int64), 0);
			// DateTime field with precision 7 and scale 0. Like the field before it, it is
			// registered as non-nullable.
			AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId),
				RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), 
				false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetString("", auditChangeBatchId), 0, 7, 0, false, "", null, typeof(System.DateTime), 1);
		}
	}
}
