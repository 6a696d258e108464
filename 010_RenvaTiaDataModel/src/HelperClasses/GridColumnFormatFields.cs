///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GridColumnFormatEntity</summary>
	public class GridColumnFormatFields
	{
		/// <summary>Creates a new GridColumnFormatIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GridColumnFormatID
		{
			// This getter uses GridColumnFormatFieldIndex rather than another entity's enum, so
			// the returned field belongs to the GridColumnFormat entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnFormatFieldIndex.GridColumnFormatID); }
		}
		/// <summary>Creates a new UserIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserID
		{
			// GridColumnFormatFields.UserID == 5 gives a predicate that selects the format rows
			// stored for the user with ID 5.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnFormatFieldIndex.UserID); }
		}
		/// <summary>Creates a new ColumnGuidValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnGuid
		{
			// Combining a UserID predicate and a ColumnGuid predicate with & narrows the result to
			// one column's settings for one user, if the data holds one row per pair.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnFormatFieldIndex.ColumnGuid); }
		}
		/// <summary>Creates a new SettingsValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Settings
		{
			// Settings is obtained like any other column; this getter does not parse or interpret
			// what the column holds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnFormatFieldIndex.Settings); }
		}
	}
}
