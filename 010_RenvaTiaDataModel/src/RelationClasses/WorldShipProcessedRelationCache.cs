using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class WorldShipProcessedRelationCache
	{
		internal static readonly IEntityRelation WorldShipProcessedShipmentRelation = new WorldShipProcessedRelations().WorldShipShipmentEntityUsingShipmentIdCalculated;

		/// <summary>CTor</summary>
		static WorldShipProcessedRelationCache()
		{
		}
	}
}
