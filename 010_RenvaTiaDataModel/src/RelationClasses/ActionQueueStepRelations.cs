using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ActionQueueStep.</summary>
	public partial class ActionQueueStepRelations
	{
		/// <summary>Gets all relations of the ActionQueueStepEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ActionQueueEntityUsingActionQueueID };
		}

		/// <summary>Returns a new IEntityRelation object, between ActionQueueStepEntity and ActionQueueEntity over ActionQueueID.</summary>
		public virtual IEntityRelation ActionQueueEntityUsingActionQueueID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ActionQueue", false);
				relation.AddEntityFieldPair(ActionQueueFields.ActionQueueID, ActionQueueStepFields.ActionQueueID);
				return relation;
			}
		}

	}
}
