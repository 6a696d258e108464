using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	#region Class Property Declarations
	internal static class ActionQueueRelationSet
	{
		internal static readonly IEntityRelation ActionQueueSelectionRelation = new ActionQueueRelations().ActionQueueSelectionEntityUsingActionQueueID;
		internal static readonly IEntityRelation ActionQueueStepRelation = new ActionQueueRelations().ActionQueueStepEntityUsingActionQueueID;
		internal static readonly IEntityRelation ActionQueueActionEntityRelation = new ActionQueueRelations().ActionEntityUsingActionID;
		internal static readonly IEntityRelation ActionQueueComputerRelation = new ActionQueueRelations().ComputerEntityUsingTriggerComputerID;
	}
	#endregion
}
