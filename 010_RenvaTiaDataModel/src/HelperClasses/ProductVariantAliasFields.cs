namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductVariantAliasEntity. To be used for type safe programming and for creating expression objects.</summary>
	public class ProductVariantAliasFields
	{
		#region Class Member Declarations
		/// <summary>Creates a new ProductVariantAliasFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductVariantAliasID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAliasFieldIndex.ProductVariantAliasID); } }
		/// <summary>Creates a new ProductVariantAliasFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductVariantID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAliasFieldIndex.ProductVariantID); } }
		/// <summary>Creates a new ProductVariantAliasFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AliasName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAliasFieldIndex.AliasName); } }
		/// <summary>Creates a new ProductVariantAliasFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sku { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAliasFieldIndex.Sku); } }
		/// <summary>Creates a new ProductVariantAliasFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantAliasFieldIndex.IsDefault); } }
		#endregion
	}
}
