using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class PayPalStoreRelationInstances
	{
		internal static readonly IEntityRelation DownloadEntityRelation = new PayPalStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly IEntityRelation OrderEntityRelation = new PayPalStoreRelations().OrderEntityUsingStoreID;
		internal static readonly IEntityRelation OrderSearchEntityRelation = new PayPalStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly IEntityRelation StatusPresetEntityRelation = new PayPalStoreRelations().StatusPresetEntityUsingStoreID;
	}
}
