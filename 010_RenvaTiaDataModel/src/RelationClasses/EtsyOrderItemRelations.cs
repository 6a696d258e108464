using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EtsyOrderItem.</summary>
	public partial class EtsyOrderItemRelations : OrderItemRelations
	{
		/// <summary>Gets all relations of the EtsyOrderItemEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = base.GetAllRelations();
			relations.AddRange(new List<IEntityRelation>() { this.OrderEntityUsingOrderID, this.OrderItemAttributeEntityUsingOrderItemID });
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between EtsyOrderItemEntity and OrderEntity over OrderID.</summary>
		public virtual IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderID, EtsyOrderItemFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EtsyOrderItemEntity and OrderItemAttributeEntity over OrderItemID.</summary>
		public virtual IEntityRelation OrderItemAttributeEntityUsingOrderItemID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderItemAttribute", true);
				relation.AddEntityFieldPair(EtsyOrderItemFields.OrderItemID, OrderItemAttributeFields.OrderItemID);
				return relation;
			}
		}

	}
}
