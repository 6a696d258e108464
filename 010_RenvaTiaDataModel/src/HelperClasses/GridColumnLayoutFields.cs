///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity GridColumnLayoutEntity</summary>
	public class GridColumnLayoutFields
	{
		/// <summary>Creates a new GridColumnLayoutIDValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GridColumnLayoutID
		{
			// Each getter in this class passes a GridColumnLayoutFieldIndex member, and
			// GridColumnLayoutFields.GridColumnLayoutID == 12 selects the layout whose ID is 12.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnLayoutFieldIndex.GridColumnLayoutID); }
		}
		/// <summary>Creates a new DefinitionSetValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefinitionSet
		{
			// DefinitionSet can be matched with == like any field, and the getter adds no check on
			// which values are allowed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnLayoutFieldIndex.DefinitionSet); }
		}
		/// <summary>Creates a new DefaultSortColumnGuidValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultSortColumnGuid
		{
			// DefaultSortColumnGuid and LastSortColumnGuid use distinct index members, so a query
			// on the default sort never touches the last-sort column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnLayoutFieldIndex.DefaultSortColumnGuid); }
		}
		/// <summary>Creates a new DefaultSortOrderValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultSortOrder
		{
			// The sort-order column is reached only by index here; this class does not map its
			// values to SortOperator.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnLayoutFieldIndex.DefaultSortOrder); }
		}
		/// <summary>Creates a new LastSortColumnGuidValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastSortColumnGuid
		{
			// The last-sort pair mirrors the default-sort pair above, with each getter differing
			// only in its enum member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnLayoutFieldIndex.LastSortColumnGuid); }
		}
		/// <summary>Creates a new LastSortOrderValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastSortOrder
		{
			// Swapping the enum members of LastSortOrder and DefaultSortOrder would make queries
			// silently read the other column, so keep names and members aligned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnLayoutFieldIndex.LastSortOrder); }
		}
		/// <summary>Creates a new DetailViewSettingsValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetailViewSettings
		{
			// DetailViewSettings is handed out like Settings in the format class, with no parsing
			// or validation in the getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(GridColumnLayoutFieldIndex.DetailViewSettings); }
		}
	}
}
