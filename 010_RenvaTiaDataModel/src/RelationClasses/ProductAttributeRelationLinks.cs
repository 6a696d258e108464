namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class ProductAttributeRelationLinks
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductAttributeVariantValueRelation = new ProductAttributeRelations().ProductVariantAttributeValueEntityUsingProductAttributeID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductAttributeProductRelation = new ProductAttributeRelations().ProductEntityUsingProductID;
	}
}
