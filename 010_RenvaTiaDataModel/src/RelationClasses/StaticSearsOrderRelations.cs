using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Used by the relations class SearsOrderRelations to enable easy access for static relation objects, which are used in the predicate expressions of 
	/// Linq to LLBLGen Pro queries. These static objects are light-weight and threadsafe, and are kept in a separate static class to avoid a dependency on the 
	/// actual RelationCollection object construction.</summary>
	internal static class StaticSearsOrderRelations
	{
		/// <summary>CachedRelation instance of the 1:n relation 'NoteEntityUsingEntityID'</summary>
		internal static readonly IEntityRelation NoteEntityUsingEntityID = new SearsOrderRelations().NoteEntityUsingEntityID;
		
		/// <summary>CachedRelation instance of the 1:n relation 'OrderChargeEntityUsingOrderID'</summary>
		internal static readonly IEntityRelation OrderChargeEntityUsingOrderID = new SearsOrderRelations().OrderChargeEntityUsingOrderID;
		
		/// <summary>CachedRelation instance of the 1:n relation 'OrderItemEntityUsingOrderID'</summary>
		internal static readonly IEntityRelation OrderItemEntityUsingOrderID = new SearsOrderRelations().OrderItemEntityUsingOrderID;
		
		/// <summary>CachedRelation instance of the 1:n relation 'OrderPaymentDetailEntityUsingOrderID'</summary>
		internal static readonly IEntityRelation OrderPaymentDetailEntityUsingOrderID = new SearsOrderRelations().OrderPaymentDetailEntityUsingOrderID;
		
		/// <summary>CachedRelation instance of the 1:n relation 'OrderSearchEntityUsingOrderID'</summary>
		internal static readonly IEntityRelation OrderSearchEntityUsingOrderID = new SearsOrderRelations().OrderSearchEntityUsingOrderID;
		
		/// <summary>CachedRelation instance of the 1:n relation 'SearsOrderSearchEntityUsingOrderID'</summary>
		internal static readonly IEntityRelation SearsOrderSearchEntityUsingOrderID = new SearsOrderRelations().SearsOrderSearchEntityUsingOrderID;
		
		/// <summary>CachedRelation instance of the 1:n relation 'ShipmentEntityUsingOrderID'</summary>
		internal static readonly IEntityRelation ShipmentEntityUsingOrderID = new SearsOrderRelations().ShipmentEntityUsingOrderID;
		
		/// <summary>CachedRelation instance of the 1:n relation 'ValidatedAddressEntityUsingConsumerID'</summary>
		internal static readonly IEntityRelation ValidatedAddressEntityUsingConsumerID = new SearsOrderRelations().ValidatedAddressEntityUsingConsumerID;
		
		/// <summary>CachedRelation instance of the m:1 relation 'CustomerEntityUsingCustomerID'</summary>
		internal static readonly IEntityRelation CustomerEntityUsingCustomerID = new SearsOrderRelations().CustomerEntityUsingCustomerID;
		
		/// <summary>CachedRelation instance of the m:1 relation 'StoreEntityUsingStoreID'</summary>
		internal static readonly IEntityRelation StoreEntityUsingStoreID = new SearsOrderRelations().StoreEntityUsingStoreID;
	}
}
