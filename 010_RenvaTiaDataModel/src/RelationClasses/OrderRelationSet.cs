/*
 * Caches the relations of Order as static readonly fields. Each is taken once from its own new
 * OrderRelations instance during type initialization, so repeated use shares one IEntityRelation
 * object per relation rather than building a new one on each access.
 */
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class holding the relations of the entity Order for more efficient static access. </summary>
	internal static class OrderRelationSet
	{
		/// <summary>
		/// Unlike the OrderID-based relations that follow, this one is matched through EntityID.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NoteRelation = new OrderRelations().NoteEntityUsingEntityID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderChargeRelation = new OrderRelations().OrderChargeEntityUsingOrderID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderItemRelation = new OrderRelations().OrderItemEntityUsingOrderID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderPaymentDetailRelation = new OrderRelations().OrderPaymentDetailEntityUsingOrderID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderSearchRelation = new OrderRelations().OrderSearchEntityUsingOrderID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipmentRelation = new OrderRelations().ShipmentEntityUsingOrderID;
		/// <summary>
		/// ValidatedAddress is joined through ConsumerID rather than OrderID.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ValidatedAddressRelation = new OrderRelations().ValidatedAddressEntityUsingConsumerID;
		/// <summary>
		/// The Customer and Store relations go by their own ID fields, CustomerID and StoreID.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CustomerRelation = new OrderRelations().CustomerEntityUsingCustomerID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StoreRelation = new OrderRelations().StoreEntityUsingStoreID;
	}
}
