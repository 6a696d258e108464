namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity AmazonOrderSearchEntity</summary>
	public class AmazonOrderSearchFields
	{
		#region Class Member Declarations
		/// <summary>Gets the Field Instance for AmazonOrderSearchID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonOrderSearchID
		{
			// The cast to EntityField2 relies on the factory returning that type for every
			// AmazonOrderSearchFieldIndex value; any other type would make it throw
			// InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderSearchFieldIndex.AmazonOrderSearchID);}
		}
		
		/// <summary>Gets the Field Instance for OrderID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// OrderID, AmazonOrderID and OriginalOrderID are three separate columns; a lookup by
			// marketplace order number needs AmazonOrderID, not OrderID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderSearchFieldIndex.OrderID);}
		}
		
		/// <summary>Gets the Field Instance for AmazonOrderID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmazonOrderID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderSearchFieldIndex.AmazonOrderID);}
		}
		
		/// <summary>Gets the Field Instance for OriginalOrderID.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
		{
			// A fresh field is returned here as well, so it can be aliased for self-joins on the
			// search entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(AmazonOrderSearchFieldIndex.OriginalOrderID);}
		}
		
		#endregion
	}
}
