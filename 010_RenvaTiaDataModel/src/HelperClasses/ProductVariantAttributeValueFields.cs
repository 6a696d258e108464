namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductVariantAttributeValueEntity. To be used for type safe programming and for creating expression objects.</summary>
	public class ProductVariantAttributeValueFields
	{
		#region Class Member Declarations
		/// <summary>Creates a new ProductVariantAttributeValueFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductVariantAttributeValueID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAttributeValueFieldIndex.ProductVariantAttributeValueID); } }
		/// <summary>Creates a new ProductVariantAttributeValueFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductVariantID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAttributeValueFieldIndex.ProductVariantID); } }
		/// <summary>Creates a new ProductVariantAttributeValueFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAttributeValueFieldIndex.AttributeValue); } }
		/// <summary>Creates a new ProductVariantAttributeValueFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductAttributeID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAttributeValueFieldIndex.ProductAttributeID); } }
		#endregion
	}
}
