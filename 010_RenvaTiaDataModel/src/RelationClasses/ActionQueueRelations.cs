using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ActionQueue.</summary>
	public partial class ActionQueueRelations
	{
		/// <summary>Gets all relations of the ActionQueueEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ActionEntityUsingActionID, this.ActionQueueSelectionEntityUsingActionQueueID, this.ActionQueueStepEntityUsingActionQueueID };
		}

		/// <summary>Returns a new IEntityRelation object, between ActionQueueEntity and ActionEntity over ActionID.</summary>
		public virtual IEntityRelation ActionEntityUsingActionID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Action", false);
				relation.AddEntityFieldPair(ActionFields.ActionID, ActionQueueFields.ActionID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ActionQueueEntity and ActionQueueSelectionEntity over ActionQueueID.</summary>
		public virtual IEntityRelation ActionQueueSelectionEntityUsingActionQueueID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ActionQueueSelection", true);
				relation.AddEntityFieldPair(ActionQueueFields.ActionQueueID, ActionQueueSelectionFields.ActionQueueID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ActionQueueEntity and ActionQueueStepEntity over ActionQueueID.</summary>
		public virtual IEntityRelation ActionQueueStepEntityUsingActionQueueID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "ActionQueueStep", true);
				relation.AddEntityFieldPair(ActionQueueFields.ActionQueueID, ActionQueueStepFields.ActionQueueID);
				return relation;
			}
		}

	}
}
