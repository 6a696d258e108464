/*
 * Holds one reused instance of each relation that OrderMotionStoreRelations builds, created once
 * on first use of the class because the explicit static constructor defers the field initializers.
 * Each initializer discards its temporary relations object and keeps only the EntityRelation its
 * getter returned.
 */
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticOrderMotionStoreRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DownloadEntityUsingStoreIDStatic = new OrderMotionStoreRelations().DownloadEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderEntityUsingStoreIDStatic = new OrderMotionStoreRelations().OrderEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchEntityUsingStoreIDStatic = new OrderMotionStoreRelations().OrderSearchEntityUsingStoreID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StatusPresetEntityUsingStoreIDStatic = new OrderMotionStoreRelations().StatusPresetEntityUsingStoreID;
		/// <summary>
		/// The only many-to-one entry here: EmailAccount is the primary-key side and
		/// OrderMotionStore holds the foreign key OrderMotionEmailAccountID.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EmailAccountEntityUsingOrderMotionEmailAccountIDStatic = new OrderMotionStoreRelations().EmailAccountEntityUsingOrderMotionEmailAccountID;

		/// <summary>CTor</summary>
		static StaticOrderMotionStoreRelations()
		{
		}
	}
}
