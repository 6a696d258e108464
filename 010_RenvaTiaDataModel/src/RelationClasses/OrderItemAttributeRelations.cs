using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderItemAttribute.</summary>
	public partial class OrderItemAttributeRelations
	{
		/// <summary>Gets all relations of the OrderItemAttributeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.OrderItemEntityUsingOrderItemID };
		}

		/// <summary>Returns a new IEntityRelation object, between OrderItemAttributeEntity and OrderItemEntity over OrderItemID.</summary>
		public virtual IEntityRelation OrderItemEntityUsingOrderItemID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "OrderItem", false);
				relation.AddEntityFieldPair(OrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				return relation;
			}
		}

	}
}
