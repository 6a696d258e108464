/*
 * Keeps a single shared copy of each StoreID one-to-many relation that VolusionStoreRelations
 * defines, built once on first use of the class, since each getter call on the relations class
 * otherwise constructs a new EntityRelation.
 */
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVolusionStoreRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreIDStatic = new VolusionStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreIDStatic = new VolusionStoreRelations().OrderEntityUsingStoreID;
		/// <summary>
		/// This one carries the field name OrderSearches, while the other three have an empty name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreIDStatic = new VolusionStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreIDStatic = new VolusionStoreRelations().StatusPresetEntityUsingStoreID;

		/// <summary>CTor</summary>
		static StaticVolusionStoreRelations()
		{
		}
	}
}
