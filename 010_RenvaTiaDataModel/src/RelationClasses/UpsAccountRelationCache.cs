namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsAccountRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UpsRateTableRelation = new UpsAccountRelations().UpsRateTableEntityUsingUpsRateTableID;
	}
}
