namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class FilterNodeColumnSettingsRelationSet
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterNodeRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GridColumnLayoutRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserRelation;

		// Static CTor for setting up all the relation objects
		static FilterNodeColumnSettingsRelationSet()
		{
			FilterNodeRelation = new FilterNodeColumnSettingsRelations().FilterNodeEntityUsingFilterNodeID;
			GridColumnLayoutRelation = new FilterNodeColumnSettingsRelations().GridColumnLayoutEntityUsingGridColumnLayoutID;
			UserRelation = new FilterNodeColumnSettingsRelations().UserEntityUsingUserID;

		}
	}
}
