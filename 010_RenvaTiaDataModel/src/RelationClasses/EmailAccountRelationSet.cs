namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class EmailAccountRelationSet
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderMotionStoreRelation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation YahooStoreRelation;

		// Static CTor for setting up all the relation objects
		static EmailAccountRelationSet()
		{
			OrderMotionStoreRelation = new EmailAccountRelations().OrderMotionStoreEntityUsingOrderMotionEmailAccountID;
			YahooStoreRelation = new EmailAccountRelations().YahooStoreEntityUsingYahooEmailAccountID;

		}
	}
}
