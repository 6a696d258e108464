using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model
{
	/// <summary>Implements the IPeristenceInfoProvider interface for the DataAccessAdapter. This interface is used by the Dynamic Query Engine as well.</summary>
	internal partial class PersistenceInfoProvider : PersistenceInfoProviderBase
	{
		/// <summary>Defines the element and field mappings of the NullEntity</summary>
		private void InitNullEntityMappings()
		{
			this.AddElementMapping("NullEntity", @"CrowDevelopment", @"dbo", @"NullEntity", 5, 0);

			#region Field mappings
			// Field MappingName:NullID, LLBLName:NullID
			this.AddElementFieldMapping("NullEntity", "NullID", "NullID", false, @"BigInt", 0, 19, 0, true, "", null, typeof(System.Int64), 0);

			// Field MappingName:TransactionID, LLBLName:TransactionID
			this.AddElementFieldMapping("NullEntity", "TransactionID", "TransactionID", false, @"BigInt", 0, 19, 0, false, "", null, typeof(System.Int64), 1);

			// Field MappingName:TransactionName, LLBLName:TransactionName
			this.AddElementFieldMapping("NullEntity", "TransactionName", "TransactionName", false, @"VarChar", 50, 0, 0, false, "", null, typeof(System.String), 2);

			// Field MappingName:Started, LLBLName:Started
			this.AddElementFieldMapping("NullEntity", "Started", "Started", false, @"DateTime", 0, 0, 0, false, "", null, typeof(System.DateTime), 3);

			// Field MappingName:IsRunning, LLBLName:IsRunning
			this.AddElementFieldMapping("NullEntity", "IsRunning", "IsRunning", false, @"Bit", 0, 0, 0, false, "", null, typeof(System.Boolean), 4);

			#endregion
		}
	}
}
