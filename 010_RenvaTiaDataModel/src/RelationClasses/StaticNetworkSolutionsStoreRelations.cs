/*
 * Caches one shared instance of each one-to-many relation that NetworkSolutionsStoreRelations
 * builds from StoreID, so code reading these fields gets the same object every time instead of a
 * fresh EntityRelation per getter call. The empty static constructor makes the initializers run at
 * first use of the class.
 */
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticNetworkSolutionsStoreRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreIDStatic = new NetworkSolutionsStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreIDStatic = new NetworkSolutionsStoreRelations().OrderEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreIDStatic = new NetworkSolutionsStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreIDStatic = new NetworkSolutionsStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static StaticNetworkSolutionsStoreRelations()
		{
		}
	}
}
