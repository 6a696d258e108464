using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Static class to force initialization of type initializer, with some .NET's this is done too lazily, this is a workaround for this.<br/><br/>
	/// Generated code.
	/// </summary>
	internal static class OrderRelationHolder
	{
		internal static readonly IEntityRelation OrderEntityUsingOrderID = new OrderSearchRelations().OrderEntityUsingOrderID;
		internal static readonly IEntityRelation StoreEntityUsingStoreID = new OrderSearchRelations().StoreEntityUsingStoreID;
	}
}
