using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity SearsOrderSearchEntity</summary>
	public partial class SearsOrderSearchFields
	{
		/// <summary>Creates a new SearsOrderSearchFields.SearsOrderSearchID for use in a predicate or sort.</summary>
		public static EntityField2 SearsOrderSearchID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.SearsOrderSearchID); } }

		/// <summary>Creates a new SearsOrderSearchFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.OrderID); } }

		/// <summary>Creates a new SearsOrderSearchFields.PoNumber for use in a predicate or sort.</summary>
		public static EntityField2 PoNumber { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.PoNumber); } }

		/// <summary>Creates a new SearsOrderSearchFields.OriginalOrderID for use in a predicate or sort.</summary>
		public static EntityField2 OriginalOrderID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderSearchFieldIndex.OriginalOrderID); } }

	}
}
