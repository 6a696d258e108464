using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProStoresOrderSearchEntity
	/// </summary>
	public class ProStoresOrderSearchFields
	{
		/// <summary> Creates a new ProStoresOrderSearchFields class</summary>
		public ProStoresOrderSearchFields()
		{
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresOrderSearchFieldIndex.ProStoresOrderSearchID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProStoresOrderSearchID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresOrderSearchFieldIndex.ProStoresOrderSearchID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresOrderSearchFieldIndex.OrderID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresOrderSearchFieldIndex.OrderID); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresOrderSearchFieldIndex.ConfirmationNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConfirmationNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresOrderSearchFieldIndex.ConfirmationNumber); }}
		/// <summary>Returns a new IEntityField2 object which maps onto the ProStoresOrderSearchFieldIndex.OriginalOrderID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProStoresOrderSearchFieldIndex.OriginalOrderID); }}

		#endregion


	}
}
