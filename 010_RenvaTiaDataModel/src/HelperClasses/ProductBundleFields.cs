namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductBundleEntity. To be used for type safe programming and for creating expression objects.</summary>
	public class ProductBundleFields
	{
		#region Class Member Declarations
		/// <summary>Creates a new ProductBundleFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductBundleFieldIndex.ProductID); } }
		/// <summary>Creates a new ProductBundleFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChildProductVariantID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductBundleFieldIndex.ChildProductVariantID); } }
		/// <summary>Creates a new ProductBundleFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductBundleFieldIndex.Quantity); } }
		#endregion
	}
}
