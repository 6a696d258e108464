/*
 * Registers with the LLBLGen persistence base how two entities map to tables in the dbo schema,
 * column by column. Each method first declares an entity's table mapping and then adds one field
 * mapping per column, giving the column name, nullability, database type, length, precision and
 * scale, identity settings, .NET type and field index. Both methods write into the mapping
 * registry kept by the base class.
 */
namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Responsible for the mapping between elements in the model and the persistent storage.
	/// </summary>
	internal partial class PersistenceInfoProvider : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps ApplicationStatusEntity; every column here is registered as non-nullable.
		/// </summary>
		private void InitEntityMappings2()
		{
			// The 12 is the field count, matching the twelve field mappings below with indices 0
			// through 11; adding or removing a column means changing this count as well as the
			// indices.
			this.AddElementMapping("ApplicationStatusEntity", "", "dbo", "ApplicationStatus", 12, 0);
			// Marked as identity with SCOPE_IDENTITY(), so the key value is produced by the
			// database on insert rather than supplied by the caller.
			this.AddElementFieldMapping("ApplicationStatusEntity", "ApplicationStatusID", "ApplicationStatusID", false, "BigInt", 0, 19, 0, true, "SCOPE_IDENTITY()", null, typeof(global::System.Int64), 0);
			this.AddElementFieldMapping("ApplicationStatusEntity", "ComputerID", "ComputerID", false, "BigInt", 0, 19, 0, false, "", null, typeof(global::System.Int64), 1);
			// Float columns are given precision 38 and surface as Double.
			this.AddElementFieldMapping("ApplicationStatusEntity", "CpuUsage", "CpuUsage", false, "Float", 0, 38, 0, false, "", null, typeof(global::System.Double), 2);
			this.AddElementFieldMapping("ApplicationStatusEntity", "HandleCount", "HandleCount", false, "BigInt", 0, 19, 0, false, "", null, typeof(global::System.Int64), 3);
			this.AddElementFieldMapping("ApplicationStatusEntity", "Memory", "Memory", false, "Float", 0, 38, 0, false, "", null, typeof(global::System.Double), 4);
			this.AddElementFieldMapping("ApplicationStatusEntity", "PrivateBytes", "PrivateBytes", false, "Float", 0, 38, 0, false, "", null, typeof(global::System.Double), 5);
			this.AddElementFieldMapping("ApplicationStatusEntity", "VirtualBytes", "VirtualBytes", false, "Float", 0, 38, 0, false, "", null, typeof(global::System.Double), 6);
			this.AddElementFieldMapping("ApplicationStatusEntity", "Online", "Online", false, "Bit", 0, 0, 0, false, "", null, typeof(global::System.Boolean), 7);
			this.AddElementFieldMapping("ApplicationStatusEntity", "ReportedOn", "ReportedOn", false, "Float", 0, 38, 0, false, "", null, typeof(global::System.Double), 8);
			// NVarChar with a maximum length of 50 characters.
			this.AddElementFieldMapping("ApplicationStatusEntity", "SerializedStatus", "SerializedStatus", false, "NVarChar", 50, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("ApplicationStatusEntity", "SqlActive", "SqlActive", false, "Bit", 0, 0, 0, false, "", null, typeof(global::System.Boolean), 10);
			// Decimal with precision 19 and scale 4, so at most 15 digits before the decimal point
			// and 4 after.
			this.AddElementFieldMapping("ApplicationStatusEntity", "Threads", "Threads", false, "Decimal", 0, 19, 4, false, "", null, typeof(decimal), 11);
		}
		
		/// <summary>
		/// Maps AddressValidationMessageEntity; unlike ApplicationStatus, its key column is not an
		/// identity, so its value must be set before insert.
		/// </summary>
		private void InitEntityMappings1()
		{
			this.AddElementMapping("AddressValidationMessageEntity", "", "dbo", "AddressValidationMessage", 12, 0);
			// The key is the only non-nullable column of this entity; every later column is
			// registered as nullable.
			this.AddElementFieldMapping("AddressValidationMessageEntity", "AddressValidationMessageID", "AddressValidationMessageID", false, "BigInt", 0, 19, 0, false, "", null, typeof(global::System.Int64), 0);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "ConsumerID", "ConsumerID", true, "BigInt", 0, 19, 0, false, "", null, typeof(global::System.Int64), 1);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "Suggestion", "Suggestion", true, "Int", 0, 10, 0, false, "", null, typeof(global::System.Int32), 2);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "IsError", "IsError", true, "Bit", 0, 0, 0, false, "", null, typeof(global::System.Boolean), 3);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "IsOriginal", "IsOriginal", true, "Bit", 0, 0, 0, false, "", null, typeof(global::System.Boolean), 4);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "IsWarning", "IsWarning", true, "Bit", 0, 0, 0, false, "", null, typeof(global::System.Boolean), 5);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "Message", "Message", true, "Int", 0, 10, 0, false, "", null, typeof(global::System.Int32), 6);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "Field", "Field", true, "Int", 0, 10, 0, false, "", null, typeof(global::System.Int32), 7);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "HasChange", "HasChange", true, "Bit", 0, 0, 0, false, "", null, typeof(global::System.Boolean), 8);
			// Name allows at most 25 characters.
			this.AddElementFieldMapping("AddressValidationMessageEntity", "Name", "Name", true, "NVarChar", 25, 0, 0, false, "", null, typeof(System.String), 9);
			this.AddElementFieldMapping("AddressValidationMessageEntity", "PoutName", "PoutName", true, "Int", 0, 10, 0, false, "", null, typeof(global::System.Int32), 10);
			// State allows at most 2 characters; it is the last field, index 11, which matches the
			// count of 12 declared for this table.
			this.AddElementFieldMapping("AddressValidationMessageEntity", "State", "State", true, "NVarChar", 2, 0, 0, false, "", null, typeof(System.String), 11);
		}
	}
}
