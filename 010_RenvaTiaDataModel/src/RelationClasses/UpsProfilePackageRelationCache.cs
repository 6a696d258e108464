namespace RenvaTia.Data.Model.RelationClasses
{
	using RenvaTia.Data;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsProfilePackageRelationCache
	{
		internal static readonly IEntityRelation ShippingProfileRelation = new UpsProfilePackageRelations().ShippingProfileEntityUsingShippingProfileID;

		/// <summary>CTor</summary>
		static UpsProfilePackageRelationCache()
		{
		}
	}
}
