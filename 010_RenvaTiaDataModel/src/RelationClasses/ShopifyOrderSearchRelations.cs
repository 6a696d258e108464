using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ShopifyOrderSearch.</summary>
	public partial class ShopifyOrderSearchRelations
	{
		/// <summary>Gets all relations of the ShopifyOrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ShopifyOrderEntityUsingOrderID };
		}

		/// <summary>Returns a new IEntityRelation object, between ShopifyOrderSearchEntity and ShopifyOrderEntity over OrderID.</summary>
		public virtual IEntityRelation ShopifyOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ShopifyOrder", false);
				relation.AddEntityFieldPair(ShopifyOrderFields.OrderID, ShopifyOrderSearchFields.OrderID);
				return relation;
			}
		}

	}
}
