using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProStoresOrderSearch.</summary>
	public partial class ProStoresOrderSearchRelations
	{
		/// <summary>Gets all relations of the ProStoresOrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ProStoresOrderEntityUsingOrderID };
		}

		/// <summary>Returns a new IEntityRelation object, between ProStoresOrderSearchEntity and ProStoresOrderEntity over OrderID.</summary>
		public virtual IEntityRelation ProStoresOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ProStoresOrder", false);
				relation.AddEntityFieldPair(ProStoresOrderFields.OrderID, ProStoresOrderSearchFields.OrderID);
				return relation;
			}
		}

	}
}
