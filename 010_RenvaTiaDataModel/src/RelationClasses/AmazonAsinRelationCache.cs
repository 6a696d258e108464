namespace RenvaTia.Data.Model.RelationClasses
{
	using RenvaTia.Data;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class AmazonAsinRelationCache
	{
		internal static readonly IEntityRelation AmazonStoreRelation = new AmazonASINRelations().AmazonStoreEntityUsingStoreID;

		/// <summary>CTor</summary>
		static AmazonAsinRelationCache()
		{
		}
	}
}
