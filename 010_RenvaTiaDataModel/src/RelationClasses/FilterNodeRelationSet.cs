/*
 * Caches the relations of FilterNode as static readonly fields. Each field is read once from a
 * fresh FilterNodeRelations instance when the class is first initialized, and every later access
 * returns that same IEntityRelation object instead of building another.
 */
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class holding the relations of the entity FilterNode for more efficient static access. </summary>
	internal static class FilterNodeRelationSet
	{
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterLayoutRelation = new FilterNodeRelations().FilterLayoutEntityUsingFilterNodeID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterNodeParentRelation = new FilterNodeRelations().FilterNodeEntityUsingParentFilterNodeID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterNodeColumnSettingsRelation = new FilterNodeRelations().FilterNodeColumnSettingsEntityUsingFilterNodeID;
		/// <summary>
		/// Like FilterNodeParentRelation, this links FilterNode to FilterNode, but it comes from a
		/// different property whose name lists different fields, so pick the one whose field pair
		/// the join needs.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterNodeSelfRelation = new FilterNodeRelations().FilterNodeEntityUsingFilterNodeIDParentFilterNodeID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterNodeContentRelation = new FilterNodeRelations().FilterNodeContentEntityUsingFilterNodeContentID;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterSequenceRelation = new FilterNodeRelations().FilterSequenceEntityUsingFilterSequenceID;
	}
}
