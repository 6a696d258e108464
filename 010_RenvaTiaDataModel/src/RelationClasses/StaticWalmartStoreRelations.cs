/*
 * Holds one WalmartStoreRelations relation per field, built once when the static class is first
 * touched, because each getter builds a new relation object on every read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWalmartStoreRelations
	{
		/// <summary>
		/// Each field reads one getter from its own WalmartStoreRelations instance, so later
		/// readers share that single relation object.
		/// </summary>
		internal static readonly IEntityRelation DownloadEntityUsingStoreIDStatic = new WalmartStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly IEntityRelation OrderEntityUsingStoreIDStatic = new WalmartStoreRelations().OrderEntityUsingStoreID;
		internal static readonly IEntityRelation OrderSearchEntityUsingStoreIDStatic = new WalmartStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly IEntityRelation StatusPresetEntityUsingStoreIDStatic = new WalmartStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static StaticWalmartStoreRelations()
		{
		}
	}
}
