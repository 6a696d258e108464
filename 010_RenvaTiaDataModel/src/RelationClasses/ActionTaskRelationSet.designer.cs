using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	#region Class Property Declarations
		internal static class ActionTaskRelationSet {
		internal static readonly IEntityRelation ActionTaskActionEntityRelation = new ActionTaskRelations().ActionEntityUsingActionID;

		}
		#endregion
}
