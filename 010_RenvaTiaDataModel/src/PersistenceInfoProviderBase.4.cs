/*
 * Registers, with the LLBLGen persistence info provider base, how three entities map onto tables
 * in the RenvaTia catalog's dbo schema. Each private method first records the entity-to-table
 * mapping and then one column mapping per field, tying each field's index enum value to a column
 * name, database type, size, nullability and .NET type.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>
	/// Class which is used for providing model information. </summary>
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>Inits OrderIdentifierEntity's mappings</summary>
		private void InitOrderIdentifierEntityMappings()
		{
			// The 4 matches the number of field mappings that follow for this entity.
			this.AddElementMapping("OrderIdentifierEntity", @"RenvaTia", @"dbo", "OrderIdentifier", 4, 0);
			// Flagged as an identity column, with the column name passed as the identity source,
			// so the database supplies the value on insert.
			this.AddElementFieldMapping("OrderIdentifierEntity", "OrderIdentifierID", "OrderIdentifierID", false, "BigInt", 0, 19, 0, true, "OrderIdentifierID", null, typeof(System.Int64), (int)OrderIdentifierFieldIndex.OrderIdentifierID);
			this.AddElementFieldMapping("OrderIdentifierEntity", "OrderID", "OrderID", false, "BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), (int)OrderIdentifierFieldIndex.OrderID);
			// The 300 is the VarChar maximum length, and the field maps to System.String.
			this.AddElementFieldMapping("OrderIdentifierEntity", "Code", "Code", false, "VarChar", 300, 0, 0, false, "", null, typeof(System.String), (int)OrderIdentifierFieldIndex.Code);
			this.AddElementFieldMapping("OrderIdentifierEntity", "OrderLookupID", "OrderLookupID", false, "BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), (int)OrderIdentifierFieldIndex.OrderLookupID);
		}

		/// <summary>Inits VersionSignoffEntity's mappings</summary>
		private void InitVersionSignoffEntityMappings()
		{
			this.AddElementMapping("VersionSignoffEntity", @"RenvaTia", @"dbo", "VersionSignoff", 4, 0);
			// Unlike the other two ID columns, this one is not flagged as identity, so the
			// database does not generate its value through this mapping.
			this.AddElementFieldMapping("VersionSignoffEntity", "VersionSignoffID", "VersionSignoffID", false, "BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), (int)VersionSignoffFieldIndex.VersionSignoffID);
			this.AddElementFieldMapping("VersionSignoffEntity", "Version", "Version", false, "VarChar", 12, 0, 0, false, "", null, typeof(System.String), (int)VersionSignoffFieldIndex.Version);
			// This is the only column in this file mapped as nullable.
			this.AddElementFieldMapping("VersionSignoffEntity", "SignoffDate", "SignoffDate", true, "DateTime", 0, 0, 0, false, "", null, typeof(System.DateTime), (int)VersionSignoffFieldIndex.SignoffDate);
			this.AddElementFieldMapping("VersionSignoffEntity", "Username", "Username", false, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)VersionSignoffFieldIndex.Username);
		}

		/// <summary>Inits ActionQueueEntity's mappings</summary>
		private void InitActionQueueEntityMappings()
		{
			this.AddElementMapping("ActionQueueEntity", @"RenvaTia", @"dbo", "ActionQueue", 4, 0);
			// Same identity setup as OrderIdentifierID, with ActionQueueID named as its identity
			// source.
			this.AddElementFieldMapping("ActionQueueEntity", "ActionQueueID", "ActionQueueID", false, "BigInt", 0, 19, 0, true, "ActionQueueID", null, typeof(System.Int64), (int)ActionQueueFieldIndex.ActionQueueID);
			this.AddElementFieldMapping("ActionQueueEntity", "ActionID", "ActionID", false, "BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), (int)ActionQueueFieldIndex.ActionID);
			this.AddElementFieldMapping("ActionQueueEntity", "LastActiveStep", "LastActiveStep", false, "VarChar", 12, 0, 0, false, "", null, typeof(System.String), (int)ActionQueueFieldIndex.LastActiveStep);
			// Despite its name, CustomEndpoint is mapped as a BigInt column read into
			// System.Int64.
			this.AddElementFieldMapping("ActionQueueEntity", "CustomEndpoint", "CustomEndpoint", false, "BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), (int)ActionQueueFieldIndex.CustomEndpoint);
		}
	}
}
