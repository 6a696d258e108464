namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity AmazonASINEntity</summary>
	public partial class AmazonASINFields
	{
		/// <summary>Creates a new AmazonASINFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreID
		{
			// Fields come from AmazonASINFieldIndex, and a new object is returned on each read. A
			// condition on StoreID alone applies to every SKU row of that store.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonASINFieldIndex.StoreID);}
		}

		/// <summary>Creates a new AmazonASINFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SKU
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonASINFieldIndex.SKU);}
		}

		/// <summary>Creates a new AmazonASINFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonASIN
		{
			// The property name AmazonASIN matches the class name prefix. It still resolves only
			// to the AmazonASIN member of the index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.AmazonASINFieldIndex.AmazonASIN);}
		}
		
	}
}
