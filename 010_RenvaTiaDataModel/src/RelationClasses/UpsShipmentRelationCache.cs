namespace RenvaTia.Data.Model.RelationClasses
{
	using RenvaTia.Data;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsShipmentRelationCache
	{
		internal static readonly IEntityRelation UpsPackageRelation = new UpsShipmentRelations().UpsPackageEntityUsingShipmentID;
		internal static readonly IEntityRelation ShipmentRelation = new UpsShipmentRelations().ShipmentEntityUsingShipmentID;
		internal static readonly IEntityRelation WorldShipShipmentRelation = new UpsShipmentRelations().WorldShipShipmentEntityUsingShipmentID;

		/// <summary>CTor</summary>
		static UpsShipmentRelationCache()
		{
		}
	}
}
