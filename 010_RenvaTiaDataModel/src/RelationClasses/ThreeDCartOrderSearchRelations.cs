using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ThreeDCartOrderSearch.</summary>
	public partial class ThreeDCartOrderSearchRelations
	{
		/// <summary>Gets all relations of the ThreeDCartOrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ThreeDCartOrderEntityUsingOrderID };
		}

		/// <summary>Returns a new IEntityRelation object, between ThreeDCartOrderSearchEntity and ThreeDCartOrderEntity over OrderID.</summary>
		public virtual IEntityRelation ThreeDCartOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ThreeDCartOrder", false);
				relation.AddEntityFieldPair(ThreeDCartOrderFields.OrderID, ThreeDCartOrderSearchFields.OrderID);
				return relation;
			}
		}

	}
}
