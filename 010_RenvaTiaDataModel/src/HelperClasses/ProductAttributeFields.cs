namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductAttributeEntity. To be used for type safe programming and for creating expression objects.</summary>
	public class ProductAttributeFields
	{
		#region Class Member Declarations
		/// <summary>Creates a new ProductAttributeFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductAttributeID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductAttributeFieldIndex.ProductAttributeID); } }
		/// <summary>Creates a new ProductAttributeFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductAttributeFieldIndex.ProductID); } }
		/// <summary>Creates a new ProductAttributeFields for use with QuerySpec, as one of the arguments for one of the predicate constructors.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ProductAttributeFieldIndex.AttributeName); } }
		#endregion
	}
}
