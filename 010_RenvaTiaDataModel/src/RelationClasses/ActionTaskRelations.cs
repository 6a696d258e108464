using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ActionTask.</summary>
	public partial class ActionTaskRelations
	{
		/// <summary>Gets all relations of the ActionTaskEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ActionEntityUsingActionID };
		}

		/// <summary>Returns a new IEntityRelation object, between ActionTaskEntity and ActionEntity over ActionID.</summary>
		public virtual IEntityRelation ActionEntityUsingActionID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Action", false);
				relation.AddEntityFieldPair(ActionFields.ActionID, ActionTaskFields.ActionID);
				return relation;
			}
		}

	}
}
