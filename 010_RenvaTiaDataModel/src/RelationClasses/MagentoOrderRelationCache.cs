/*
 * Keeps one prebuilt IEntityRelation for each MagentoOrder relation, created once when this static
 * class is initialized. Each field builds a temporary MagentoOrderRelations and keeps a single
 * relation property from it, so callers reuse that object instead of building a new one each time.
 * Each object is shared by every caller, so a change made to one is seen by all of them.
 */
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Cached relations of the MagentoOrder entity.
	/// </summary>
	internal static class MagentoOrderRelationCache
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MagentoOrderSearchOrderRelation = new MagentoOrderRelations().MagentoOrderSearchEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NoteEntityRelation = new MagentoOrderRelations().NoteEntityUsingEntityID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderChargeOrderRelation = new MagentoOrderRelations().OrderChargeEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderItemOrderRelation = new MagentoOrderRelations().OrderItemEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderPaymentDetailOrderRelation = new MagentoOrderRelations().OrderPaymentDetailEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchOrderRelation = new MagentoOrderRelations().OrderSearchEntityUsingOrderID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentOrderRelation = new MagentoOrderRelations().ShipmentEntityUsingOrderID;
		/// <summary>
		/// Unlike the OrderID relations above, this one joins on ConsumerID.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ValidatedAddressConsumerRelation = new MagentoOrderRelations().ValidatedAddressEntityUsingConsumerID;
		/// <summary>
		/// This relation and the next join on CustomerID and StoreID rather than OrderID.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CustomerOrderRelation = new MagentoOrderRelations().CustomerEntityUsingCustomerID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StoreOrderRelation = new MagentoOrderRelations().StoreEntityUsingStoreID;
	}
}
