namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class GridColumnPositionRelationSet
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GridColumnLayoutRelation;

		// Static CTor for setting up all the relation objects
		static GridColumnPositionRelationSet()
		{
			GridColumnLayoutRelation = new GridColumnPositionRelations().GridColumnLayoutEntityUsingGridColumnLayoutID;

		}
	}
}
