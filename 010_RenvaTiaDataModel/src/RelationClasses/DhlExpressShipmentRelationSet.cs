using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class DhlExpressShipmentRelationSet
	{
		internal static readonly IEntityRelation DhlExpressPackageRelation = new DhlExpressShipmentRelations().DhlExpressPackageEntityUsingShipmentID;
		internal static readonly IEntityRelation ShipmentRelation = new DhlExpressShipmentRelations().ShipmentEntityUsingShipmentID;

		/// <summary>CTor</summary>
		static DhlExpressShipmentRelationSet()
		{
		}
	}
}
