/*
 * Caches relation objects for the generic module order entity in static readonly fields, each read
 * once from its own new GenericModuleOrderRelations instance. Because the class declares a static
 * constructor, C# runs these initializers in declaration order on first access to the class, and
 * callers then share the same instances.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class GenericModuleOrderRelationSet
	{
		internal static readonly IEntityRelation NoteRelation = new GenericModuleOrderRelations().NoteEntityUsingEntityID;
		internal static readonly IEntityRelation OrderChargeRelation = new GenericModuleOrderRelations().OrderChargeEntityUsingOrderID;
		internal static readonly IEntityRelation OrderItemRelation = new GenericModuleOrderRelations().OrderItemEntityUsingOrderID;
		internal static readonly IEntityRelation OrderPaymentDetailRelation = new GenericModuleOrderRelations().OrderPaymentDetailEntityUsingOrderID;
		internal static readonly IEntityRelation OrderSearchRelation = new GenericModuleOrderRelations().OrderSearchEntityUsingOrderID;
		internal static readonly IEntityRelation ShipmentByOrderRelation = new GenericModuleOrderRelations().ShipmentEntityUsingOrderID;
		/// <summary>
		/// The property read here is the one keyed on ConsumerID rather than OrderID.
		/// </summary>
		internal static readonly IEntityRelation ValidatedAddressRelation = new GenericModuleOrderRelations().ValidatedAddressEntityUsingConsumerID;
		internal static readonly IEntityRelation CustomerRelation = new GenericModuleOrderRelations().CustomerEntityUsingCustomerID;
		internal static readonly IEntityRelation StoreRelation = new GenericModuleOrderRelations().StoreEntityUsingStoreID;

		/// <summary>CTor</summary>
		static GenericModuleOrderRelationSet()
		{
		}
	}
}
