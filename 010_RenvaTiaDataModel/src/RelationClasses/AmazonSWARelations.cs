using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Static class which holds the shipment relationship instances
	/// </summary>
	internal static class ShipmentRelationHolder
	{
		/// <summary>CTor</summary>
		static ShipmentRelationHolder()
		{
		}
	}

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class AmazonSwaShipmentRelationCache
	{
		internal static readonly IEntityRelation ShipmentEntityRelation = new AmazonSWAShipmentRelations().ShipmentEntityUsingShipmentID;

		/// <summary>CTor</summary>
		static AmazonSwaShipmentRelationCache()
		{
		}
	}
}
