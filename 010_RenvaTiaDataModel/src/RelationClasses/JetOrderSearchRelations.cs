using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JetOrderSearch.</summary>
	public partial class JetOrderSearchRelations
	{
		/// <summary>Gets all relations of the JetOrderSearchEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.JetOrderEntityUsingOrderID };
		}

		/// <summary>Returns a new IEntityRelation object, between JetOrderSearchEntity and JetOrderEntity over OrderID.</summary>
		public virtual IEntityRelation JetOrderEntityUsingOrderID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToOne, "JetOrder", true);
				relation.AddEntityFieldPair(JetOrderSearchFields.OrderID, JetOrderFields.OrderID);
				return relation;
			}
		}

	}
}
