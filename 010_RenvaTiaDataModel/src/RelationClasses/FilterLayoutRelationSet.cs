namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class holding the relations of the entity FilterLayout for more efficient static access. </summary>
	internal static class FilterLayoutRelationSet
	{
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterNodeRelation = new FilterLayoutRelations().FilterNodeEntityUsingFilterNodeID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterLayoutUserRelation = new FilterLayoutRelations().UserEntityUsingUserID;
	}
}
