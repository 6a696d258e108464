using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	#region Class Property Declarations
		internal static class FilterNodeContentRelationSet {
		internal static readonly IEntityRelation FilterNodeEntityRelation = new FilterNodeContentRelations().FilterNodeEntityUsingFilterNodeContentID;
		internal static readonly IEntityRelation FilterNodeContentDetailEntityRelation = new FilterNodeContentRelations().FilterNodeContentDetailEntityUsingFilterNodeContentID;

		}
		#endregion
}
