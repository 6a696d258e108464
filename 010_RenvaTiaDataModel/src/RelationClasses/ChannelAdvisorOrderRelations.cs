using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChannelAdvisorOrder (the fuller copy in RedefinedRelations.cs stays out on its hidden names).</summary>
	public partial class ChannelAdvisorOrderRelations : OrderRelations
	{
		/// <summary>Gets all relations of the ChannelAdvisorOrderEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = base.GetAllRelations();
			relations.AddRange(new List<IEntityRelation>() { this.ChannelAdvisorOrderSearchEntityUsingOrderID });
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between ChannelAdvisorOrderEntity and ChannelAdvisorOrderSearchEntity over OrderID.</summary>
		public virtual IEntityRelation ChannelAdvisorOrderSearchEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ChannelAdvisorOrderSearch", true);
				relation.AddEntityFieldPair(ChannelAdvisorOrderFields.OrderID, ChannelAdvisorOrderSearchFields.OrderID);
				return relation;
			}
		}

	}
}
