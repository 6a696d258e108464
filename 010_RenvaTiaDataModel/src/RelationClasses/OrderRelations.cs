using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Order.</summary>
	public partial class OrderRelations
	{
		/// <summary>Gets all relations of the OrderEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.CustomerEntityUsingCustomerID, this.OrderChargeEntityUsingOrderID, this.OrderItemEntityUsingOrderID, this.OrderPaymentDetailEntityUsingOrderID, this.OrderSearchEntityUsingOrderID, this.ShipmentEntityUsingOrderID, this.StoreEntityUsingStoreID, this.NoteEntityUsingEntityID };
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and CustomerEntity over CustomerID.</summary>
		public virtual IEntityRelation CustomerEntityUsingCustomerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Customer", false);
				relation.AddEntityFieldPair(CustomerFields.CustomerID, OrderFields.CustomerID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and OrderChargeEntity over OrderID.</summary>
		public virtual IEntityRelation OrderChargeEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderCharge", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, OrderChargeFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and OrderItemEntity over OrderID.</summary>
		public virtual IEntityRelation OrderItemEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderItem", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, OrderItemFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and OrderPaymentDetailEntity over OrderID.</summary>
		public virtual IEntityRelation OrderPaymentDetailEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderPaymentDetail", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, OrderPaymentDetailFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and OrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation OrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderSearch", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, OrderSearchFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and ShipmentEntity over OrderID.</summary>
		public virtual IEntityRelation ShipmentEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Shipment", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, ShipmentFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and StoreEntity over StoreID.</summary>
		public virtual IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Store", false);
				relation.AddEntityFieldPair(StoreFields.StoreID, OrderFields.StoreID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and NoteEntity over OrderID - EntityID.</summary>
		public virtual IEntityRelation NoteEntityUsingEntityID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Notes", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, NoteFields.EntityID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderEntity and ValidatedAddressEntity over OrderID - ConsumerID.</summary>
		public virtual IEntityRelation ValidatedAddressEntityUsingConsumerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ValidatedAddress", true);
				relation.AddEntityFieldPair(OrderFields.OrderID, ValidatedAddressFields.ConsumerID);
				return relation;
			}
		}

		/// <summary>The relation to a sub-type (none at this level).</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>The relation to the super type (the order has none).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
