using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: WalmartOrder.</summary>
	public partial class WalmartOrderRelations : OrderRelations
	{
		/// <summary>Gets all relations of the WalmartOrderEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = base.GetAllRelations();
			relations.AddRange(new List<IEntityRelation>() { this.WalmartOrderSearchEntityUsingOrderID });
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between WalmartOrderEntity and WalmartOrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation WalmartOrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "WalmartOrderSearch", true);
				relation.AddEntityFieldPair(WalmartOrderFields.OrderID, WalmartOrderSearchFields.OrderID);
				return relation;
			}
		}

	}
}
