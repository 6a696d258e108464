/*
 * Registers with the LLBLGen Pro persistence info base class how two entities, EventRetryLog and
 * StoreRetryLog, map onto storage. Each method makes one AddElementMapping call that declares the
 * element and its field count. That call is followed by one AddElementFieldMapping call per field,
 * in ascending field index order. Every name, catalog, schema, column and database-type argument
 * is the result of NullEntity.GetDecouplingInfo, called with an empty string and a number: 15
 * throughout the first method and 8 throughout the second. The methods return nothing and share no
 * state except what the base class collects from these calls.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Provides the mapping of the entities onto their persistence storage elements.</summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		#region EventRetryLog
		/// <summary>The setup part of the EventRetryLog mappings</summary>
		private void InitEventRetryLogEntityMappings()
		{
			// The fifth argument, 9, is the number of fields and equals the nine
			// AddElementFieldMapping calls below, indexed 0 to 8. Adding or removing a field
			// therefore means changing this count as well. The final 0 is the same value
			// StoreRetryLog passes.
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 9, 0);
			// Field 0 is the only non-nullable field of this entity (fourth argument false) and is
			// not an identity. As an Int64 it has precision 19, which is the digit count of
			// Int64.MaxValue (9223372036854775807), and scale 0.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), 0);
			// Field 1 is another Int64 with the same precision but is nullable. From here on,
			// every field of this entity passes true for nullable.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), 1);
			// Boolean fields, here fields 2 and 4, pass zero for length, precision and scale,
			// because those arguments only carry meaning for string and numeric types.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 2);
			// Fields 3 and 5 through 8 are strings, and each takes length 300 with zero precision
			// and scale.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 300, 0, (byte)0, false, "", null, typeof(System.String), 3);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 0, (byte)0, (byte)0, false, "", null, typeof(System.Boolean), 4);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 300, 0, (byte)0, false, "", null, typeof(System.String), 5);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 300, 0, (byte)0, false, "", null, typeof(System.String), 6);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 300, 0, (byte)0, false, "", null, typeof(System.String), 7);
			// This is the last field, so its index 8 is the declared count of 9 minus one. Any new
			// field would take index 9 and raise that count to 10.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 15), 300, 0, (byte)0, false, "", null, typeof(System.String), 8);
		}
		#endregion

		#region StoreRetryLog
		/// <summary>The setup part of the StoreRetryLog mappings</summary>
		private void InitStoreRetryLogEntityMappings()
		{
			// Seven fields are declared here, matching the seven field calls indexed 0 to 6.
			// Across the two entities, the GetDecouplingInfo calls differ only in their number: 8
			// here and 15 above.
			base.AddElementMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 7, 0);
			// Field 0 is the only identity field in the file, with isIdentity set to true. It is
			// also the only field whose sequence argument comes from GetDecouplingInfo rather than
			// an empty literal. For an identity field, LLBLGen Pro takes the value generated by
			// the store on insert.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 0, (byte)19, (byte)0, true, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), null, typeof(System.Int64), 0);
			// Unlike EventRetryLog, every StoreRetryLog field passes false for nullable, so the
			// mapping marks all seven as required. This includes field 1, a plain Int64 that is
			// not an identity.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), 1);
			// String lengths vary within this entity: 50 for field 2, and 100 for fields 3 and 6.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 50, 0, (byte)0, false, "", null, typeof(System.String), 2);
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 100, 0, (byte)0, false, "", null, typeof(System.String), 3);
			// The DateTime field passes zero for length, precision and scale, as the Boolean
			// fields of EventRetryLog do.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 0, 0, (byte)0, false, "", null, typeof(System.DateTime), 4);
			// Field 5 is a third Int64 in this entity and uses the same precision 19 as fields 0
			// and 1.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 0, (byte)19, (byte)0, false, "", null, typeof(System.Int64), 5);
			// Field 6 closes the list, and its index equals the count 7 minus one. A length of 100
			// is shared with field 3.
			base.AddElementFieldMapping(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), false, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetDecouplingInfo("", 8), 100, 0, (byte)0, false, "", null, typeof(System.String), 6);
		}
		#endregion
	}
}
