namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class GridColumnLayoutRelationSet
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterNodeColumnSettingsRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GridColumnPositionRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserColumnSettingsRelation;

		// Static CTor for setting up all the relation objects
		static GridColumnLayoutRelationSet()
		{
			FilterNodeColumnSettingsRelation = new GridColumnLayoutRelations().FilterNodeColumnSettingsEntityUsingGridColumnLayoutID;
			GridColumnPositionRelation = new GridColumnLayoutRelations().GridColumnPositionEntityUsingGridColumnLayoutID;
			UserColumnSettingsRelation = new GridColumnLayoutRelations().UserColumnSettingsEntityUsingGridColumnLayoutID;

		}
	}
}
