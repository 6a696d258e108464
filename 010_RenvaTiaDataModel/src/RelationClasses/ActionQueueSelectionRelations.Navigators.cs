using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>The relation of ActionQueueSelectionEntity that its entity class uses (beside the relations factory in ActionQueueSelectionRelations.cs).</summary>
	public partial class ActionQueueSelectionRelations
	{
		/// <summary>Returns a new IEntityRelation object, between ActionQueueSelectionEntity and ActionQueueEntity over ActionQueueID.</summary>
		public virtual IEntityRelation ActionQueueEntityUsingActionQueueID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ActionQueue", false);
				relation.AddEntityFieldPair(ActionQueueFields.ActionQueueID, ActionQueueSelectionFields.ActionQueueID);
				return relation;
			}
		}
	}

	/// <summary>Relation instances re-used for syncing related entities.</summary>
	internal static class StaticActionQueueSelectionRelations
	{
		internal static readonly IEntityRelation ActionQueueEntityUsingActionQueueIDStatic = new ActionQueueSelectionRelations().ActionQueueEntityUsingActionQueueID;
	}
}
