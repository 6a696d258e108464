namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class FedExShipmentRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FedExPackageRelation = new FedExShipmentRelations().FedExPackageEntityUsingShipmentID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentRelation = new FedExShipmentRelations().ShipmentEntityUsingShipmentID;
	}
}
