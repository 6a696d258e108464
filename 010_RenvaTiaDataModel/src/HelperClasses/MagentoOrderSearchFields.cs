namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MagentoOrderSearchEntity</summary>
	public class MagentoOrderSearchFields
	{
		#region Class Property Declarations

		/// <summary>Gets the field for the MagentoOrderSearchID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MagentoOrderSearchID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderSearchFieldIndex.MagentoOrderSearchID);}}
		/// <summary>Gets the field for the OrderID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderSearchFieldIndex.OrderID);}}
		/// <summary>Gets the field for the MagentoOrderID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MagentoOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderSearchFieldIndex.MagentoOrderID);}}
		/// <summary>Gets the field for the OriginalOrderID property.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(MagentoOrderSearchFieldIndex.OriginalOrderID);}}

		#endregion
	}
}
