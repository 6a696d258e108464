/*
 * Builds four ProductVariant relation objects once, during static initialization, each from its
 * own new ProductVariantRelations instance, and keeps them in readonly static fields so callers
 * share one object per relation.
 */
namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ProductVariantRelationLinks
	{
		/// <summary>
		/// This one pairs on the bundle's child variant field, as its property name states.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductBundleChildRelation = new ProductVariantRelations().ProductBundleEntityUsingChildProductVariantID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductVariantAliasRelation = new ProductVariantRelations().ProductVariantAliasEntityUsingProductVariantID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductVariantAttributeValueRelation = new ProductVariantRelations().ProductVariantAttributeValueEntityUsingProductVariantID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductRelation = new ProductVariantRelations().ProductEntityUsingProductID;
	}
}
