namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductVariantEntity. To be used for type safe programming and for creating expression objects.</summary>
	public class ProductVariantFields
	{
		#region Class Member Declarations
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductVariantID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.ProductVariantID); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.ProductID); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.CreatedDate); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.Name); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.IsActive); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UPC { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.UPC); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ASIN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.ASIN); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ISBN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.ISBN); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.Weight); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.Length); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.Width); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.Height); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.ImageUrl); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BinLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.BinLocation); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.HarmonizedCode); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeclaredValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.DeclaredValue); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryOfOrigin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.CountryOfOrigin); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FNSku { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.FNSku); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EAN { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.EAN); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubProductId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.HubProductId); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.HubVersion); } }
		/// <summary>Creates a new ProductVariantFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HubSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductVariantFieldIndex.HubSequence); } }
		#endregion
	}
}
