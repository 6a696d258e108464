using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderSearch.</summary>
	public partial class OrderSearchRelations
	{
		/// <summary>Gets all relations of the OrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.OrderEntityUsingOrderID, this.StoreEntityUsingStoreID };
		}

		/// <summary>Returns a new IEntityRelation object, between OrderSearchEntity and OrderEntity over OrderID.</summary>
		public virtual IEntityRelation OrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderID, OrderSearchFields.OrderID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrderSearchEntity and StoreEntity over StoreID.</summary>
		public virtual IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Store", false);
				relation.AddEntityFieldPair(StoreFields.StoreID, OrderSearchFields.StoreID);
				return relation;
			}
		}

	}
}
