namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class GridColumnFormatRelationSet
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GridColumnFormatUserRelation;

		// Static CTor for setting up all the relation objects
		static GridColumnFormatRelationSet()
		{
			GridColumnFormatUserRelation = new GridColumnFormatRelations().UserEntityUsingUserID;

		}
	}
}
