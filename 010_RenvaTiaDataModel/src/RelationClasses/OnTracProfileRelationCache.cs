namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class OnTracProfileRelationCache
	{
			internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OnTracShippingProfileRelation = new OnTracProfileRelations().ShippingProfileEntityUsingShippingProfileID;
	}
}
