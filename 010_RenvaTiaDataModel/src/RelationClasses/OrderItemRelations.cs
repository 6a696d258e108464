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
			return new List<IEntityRelation>() { this.OrderItemAttributeEntityUsingOrderItemID };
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

	}
}
