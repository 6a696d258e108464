/*
 * Builds one shared instance of each relation of the commerce interface order once, so callers can
 * reuse these fields instead of building a relations object for every query.
 */
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Holds single, shared instances of the relations of the CommerceInterfaceOrderEntity.
	/// </summary>
	internal static class CommerceOrderRelationCache
	{
		/// <summary>
		/// Each field creates its own short-lived CommerceInterfaceOrderRelations object and keeps
		/// only the relation its property returns. Because the class declares an explicit static
		/// constructor, all ten initializers run together, in declaration order, just before the
		/// class is first accessed.
		/// </summary>
		internal static readonly IEntityRelation CommerceInterfaceOrderSearchRelation = new CommerceInterfaceOrderRelations().CommerceInterfaceOrderSearchEntityUsingOrderID;
		internal static readonly IEntityRelation NoteRelation = new CommerceInterfaceOrderRelations().NoteEntityUsingEntityID;
		internal static readonly IEntityRelation OrderChargeRelation = new CommerceInterfaceOrderRelations().OrderChargeEntityUsingOrderID;
		internal static readonly IEntityRelation OrderItemRelation = new CommerceInterfaceOrderRelations().OrderItemEntityUsingOrderID;
		internal static readonly IEntityRelation OrderPaymentDetailRelation = new CommerceInterfaceOrderRelations().OrderPaymentDetailEntityUsingOrderID;
		internal static readonly IEntityRelation OrderSearchRelation = new CommerceInterfaceOrderRelations().OrderSearchEntityUsingOrderID;
		internal static readonly IEntityRelation ShipmentRelation = new CommerceInterfaceOrderRelations().ShipmentEntityUsingOrderID;
		/// <summary>
		/// Unlike the OrderID-based relations around it, this property is named for a ConsumerID
		/// pairing.
		/// </summary>
		internal static readonly IEntityRelation ValidatedAddressRelation = new CommerceInterfaceOrderRelations().ValidatedAddressEntityUsingConsumerID;
		/// <summary>
		/// The last two fields read relations named for the order's CustomerID and StoreID.
		/// </summary>
		internal static readonly IEntityRelation CustomerRelation = new CommerceInterfaceOrderRelations().CustomerEntityUsingCustomerID;
		internal static readonly IEntityRelation StoreRelation = new CommerceInterfaceOrderRelations().StoreEntityUsingStoreID;

		/// <summary>CTor</summary>
		static CommerceOrderRelationCache()
		{
		}
	}
}
