using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderItem.</summary>
	public partial class OrderItemRelations
	{
		/// <summary>Gets all relations of the OrderItemEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// with the relation to the order (below), so a path leads from an order to its items
			return new List<IEntityRelation>() { this.OrderItemAttributeEntityUsingOrderItemID, this.OrderEntityUsingOrderID };
		}

		/// <summary>Returns a new IEntityRelation object, between OrderItemEntity and OrderItemAttributeEntity over OrderItemID.</summary>
		public virtual IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderItemAttribute", true);
				relation.AddEntityFieldPair(OrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderItemEntity and OrderEntity over OrderID.</summary>
		public virtual IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderID, OrderItemFields.OrderID);
				return relation;
			}
		}

		/// <summary>The relation to a sub-type (none at this level).</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>The relation to the super type (the order item has none).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
