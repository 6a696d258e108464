using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	#region Class Property Declarations
		internal static class FilterNodeContentDetailRelationSet {
		internal static readonly IEntityRelation FilterNodeContentEntityRelation = new FilterNodeContentDetailRelations().FilterNodeContentEntityUsingFilterNodeContentID;

		}
		#endregion
}
