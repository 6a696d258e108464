#pragma warning disable
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class EtsyOrderItemRelationCache
	{
		internal static readonly IEntityRelation OrderItemAttributeRelation = new EtsyOrderItemRelations().OrderItemAttributeEntityUsingOrderItemID;
		internal static readonly IEntityRelation OrderRelation = new EtsyOrderItemRelations().OrderEntityUsingOrderID;

		/// <summary>CTor</summary>
		static EtsyOrderItemRelationCache() { }
	}
}
