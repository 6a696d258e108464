using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class YahooOrderItemRelationCache
	{
		internal static readonly IEntityRelation OrderItemAttributeRelation = new YahooOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;
		internal static readonly IEntityRelation OrderRelation = new YahooOrderItemRelations().OrderEntityUsingOrderID;

		/// <summary>CTor</summary>
		static YahooOrderItemRelationCache()
		{
		}
	}
}
