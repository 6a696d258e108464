namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity PayPalOrderSearchEntity</summary>
	public class PayPalOrderSearchFields
	{
		/// <summary>Creates a new PayPalOrderSearchFields class</summary>
		public PayPalOrderSearchFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field PayPalOrderSearchID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalOrderSearchID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalOrderSearchFieldIndex.PayPalOrderSearchID); }}
		/// <summary>Gets the EntityField2 object for the field OrderID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalOrderSearchFieldIndex.OrderID); }}
		/// <summary>Gets the EntityField2 object for the field TransactionID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalOrderSearchFieldIndex.TransactionID); }}
		/// <summary>Gets the EntityField2 object for the field OriginalOrderID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(PayPalOrderSearchFieldIndex.OriginalOrderID); }}
	}
}
