using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity SearsOrderSearchEntity</summary>
	public partial class SearsOrderSearchFields
	{
		/// <summary>Creates a new SearsOrderSearchFields.SearsPoNumber for use in a predicate or sort.</summary>
		public static EntityField2 SearsPoNumber { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.SearsPoNumber); } }

		/// <summary>Creates a new SearsOrderSearchFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.OrderID); } }

		/// <summary>Creates a new SearsOrderSearchFields.StoreID for use in a predicate or sort.</summary>
		public static EntityField2 StoreID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.StoreID); } }

		/// <summary>Creates a new SearsOrderSearchFields.ShipmentCount for use in a predicate or sort.</summary>
		public static EntityField2 ShipmentCount { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.ShipmentCount); } }

	}
}
