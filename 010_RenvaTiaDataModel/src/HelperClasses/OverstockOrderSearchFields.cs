namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OverstockOrderSearchEntity</summary>
	public class OverstockOrderSearchFields
	{
		/// <summary>Creates a new OverstockOrderSearchFields class</summary>
		public OverstockOrderSearchFields()
		{			
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OverstockOrderSearchID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OverstockOrderSearchID
		{
			// Each read calls the factory again, and the cast throws InvalidCastException if the
			// factory returns something that is not an EntityField2. This getter and the others in
			// the class take members of OverstockOrderSearchFieldIndex only.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderSearchFieldIndex.OverstockOrderSearchID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OrderID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// This OrderID comes from the search entity's index. It is not interchangeable with
			// OverstockOrderItemFields.OrderID in a predicate meant for the other table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderSearchFieldIndex.OrderID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OriginalOrderID. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
		{
			// OriginalOrderID here and in the order-item class are distinct fields, chosen by
			// different index enums.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderSearchFieldIndex.OriginalOrderID); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field SalesChannelName. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalesChannelName
		{
			// SalesChannelName is exposed for filtering and sorting. Matching is done by the
			// database, not by this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderSearchFieldIndex.SalesChannelName); }
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field WarehouseCode. </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarehouseCode
		{
			// WarehouseCode is the last field this class exposes. A new search column needs both
			// an index member and a getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(OverstockOrderSearchFieldIndex.WarehouseCode); }
		}

	}
}
