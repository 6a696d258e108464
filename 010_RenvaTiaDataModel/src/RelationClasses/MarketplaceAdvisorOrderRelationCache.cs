/*
 * Builds ten relation objects, each read once from its own new MarketplaceAdvisorOrderRelations
 * instance and kept in an internal static readonly field for shared use. The explicit static
 * constructor makes these initializers run just before the class is first used.
 */
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class MarketplaceAdvisorOrderRelationCache
	{
		/// <summary>
		/// Only the returned relation is kept, and every reader of this field gets the same object,
		/// so a change made to it is seen by all of them.
		/// </summary>
		internal static readonly IEntityRelation MarketplaceAdvisorOrderSearchRelation = new MarketplaceAdvisorOrderRelations().MarketplaceAdvisorOrderSearchEntityUsingOrderID;
		internal static readonly IEntityRelation NoteRelation = new MarketplaceAdvisorOrderRelations().NoteEntityUsingEntityID;
		internal static readonly IEntityRelation OrderChargeRelation = new MarketplaceAdvisorOrderRelations().OrderChargeEntityUsingOrderID;
		internal static readonly IEntityRelation OrderItemRelation = new MarketplaceAdvisorOrderRelations().OrderItemEntityUsingOrderID;
		internal static readonly IEntityRelation OrderPaymentDetailRelation = new MarketplaceAdvisorOrderRelations().OrderPaymentDetailEntityUsingOrderID;
		internal static readonly IEntityRelation OrderSearchRelation = new MarketplaceAdvisorOrderRelations().OrderSearchEntityUsingOrderID;
		internal static readonly IEntityRelation ShipmentRelation = new MarketplaceAdvisorOrderRelations().ShipmentEntityUsingOrderID;
		/// <summary>
		/// This relation comes from the property keyed on ConsumerID, not OrderID like the ones
		/// above.
		/// </summary>
		internal static readonly IEntityRelation ValidatedAddressRelation = new MarketplaceAdvisorOrderRelations().ValidatedAddressEntityUsingConsumerID;
		/// <summary>
		/// The last two relations use the CustomerID and StoreID keys.
		/// </summary>
		internal static readonly IEntityRelation CustomerRelation = new MarketplaceAdvisorOrderRelations().CustomerEntityUsingCustomerID;
		internal static readonly IEntityRelation StoreRelation = new MarketplaceAdvisorOrderRelations().StoreEntityUsingStoreID;

		/// <summary>CTor</summary>
		static MarketplaceAdvisorOrderRelationCache()
		{
		}
	}
}
