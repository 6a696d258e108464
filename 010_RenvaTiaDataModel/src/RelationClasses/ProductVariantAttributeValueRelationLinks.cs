namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ProductVariantAttributeValueRelationLinks
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductAttributeRelation = new ProductVariantAttributeValueRelations().ProductAttributeEntityUsingProductAttributeID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductVariantRelation = new ProductVariantAttributeValueRelations().ProductVariantEntityUsingProductVariantID;
	}
}
