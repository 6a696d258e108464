namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductListItemEntity. To be used for type safe programming and for creating expression objects.</summary>
	public class ProductListItemFields
	{
		#region Class Member Declarations
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductVariantID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.ProductVariantID); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.SKU); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.Name); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.Length); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.Width); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.Height); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.Weight); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BinLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.BinLocation); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.ImageUrl); } }
		/// <summary>Creates a new ProductListItemFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductListItemFieldIndex.IsActive); } }
		#endregion
	}
}
