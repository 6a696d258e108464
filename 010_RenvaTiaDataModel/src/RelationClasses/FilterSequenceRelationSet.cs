namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class holding the relations of the entity Filter for more efficient static access. </summary>
	internal static class FilterSequenceRelationSet
	{
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterSequenceByFilterRelation = new FilterRelations().FilterSequenceEntityUsingFilterID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParentFilterRelation = new FilterRelations().FilterSequenceEntityUsingParentFilterID;
	}
}
