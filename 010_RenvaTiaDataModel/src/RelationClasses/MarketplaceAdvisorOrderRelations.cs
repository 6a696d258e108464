using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MarketplaceAdvisorOrder.</summary>
	public partial class MarketplaceAdvisorOrderRelations : OrderRelations
	{
		/// <summary>Gets all relations of the MarketplaceAdvisorOrderEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = base.GetAllRelations();
			relations.AddRange(new List<IEntityRelation>() { this.CustomerEntityUsingCustomerID, this.MarketplaceAdvisorOrderSearchEntityUsingOrderID, this.OrderChargeEntityUsingOrderID, this.OrderItemEntityUsingOrderID, this.OrderPaymentDetailEntityUsingOrderID, this.OrderSearchEntityUsingOrderID, this.ShipmentEntityUsingOrderID, this.StoreEntityUsingStoreID });
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and CustomerEntity over CustomerID.</summary>
		public virtual IEntityRelation CustomerEntityUsingCustomerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Customer", false);
				relation.AddEntityFieldPair(CustomerFields.CustomerID, MarketplaceAdvisorOrderFields.CustomerID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and MarketplaceAdvisorOrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation MarketplaceAdvisorOrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "MarketplaceAdvisorOrderSearch", true);
				relation.AddEntityFieldPair(MarketplaceAdvisorOrderFields.OrderID, MarketplaceAdvisorOrderSearchFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and OrderChargeEntity over OrderID.</summary>
		public virtual IEntityRelation OrderChargeEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderCharge", true);
				relation.AddEntityFieldPair(MarketplaceAdvisorOrderFields.OrderID, OrderChargeFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and OrderItemEntity over OrderID.</summary>
		public virtual IEntityRelation OrderItemEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderItem", true);
				relation.AddEntityFieldPair(MarketplaceAdvisorOrderFields.OrderID, OrderItemFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and OrderPaymentDetailEntity over OrderID.</summary>
		public virtual IEntityRelation OrderPaymentDetailEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderPaymentDetail", true);
				relation.AddEntityFieldPair(MarketplaceAdvisorOrderFields.OrderID, OrderPaymentDetailFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and OrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation OrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderSearch", true);
				relation.AddEntityFieldPair(MarketplaceAdvisorOrderFields.OrderID, OrderSearchFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and ShipmentEntity over OrderID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Shipment", true);
				relation.AddEntityFieldPair(MarketplaceAdvisorOrderFields.OrderID, ShipmentFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MarketplaceAdvisorOrderEntity and StoreEntity over StoreID.</summary>
		public virtual IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Store", false);
				relation.AddEntityFieldPair(StoreFields.StoreID, MarketplaceAdvisorOrderFields.StoreID);
				return relation;
			}
		}

	}
}
