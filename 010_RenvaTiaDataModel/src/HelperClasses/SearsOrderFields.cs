using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity SearsOrderEntity (the fields its callers name).</summary>
	public partial class SearsOrderFields
	{
		/// <summary>Creates a new SearsOrderFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderFieldIndex.OrderID); } }

		/// <summary>Creates a new SearsOrderFields.PoNumber for use in a predicate or sort.</summary>
		public static EntityField2 PoNumber { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderFieldIndex.PoNumber); } }

		/// <summary>Creates a new SearsOrderFields.LocationID for use in a predicate or sort.</summary>
		public static EntityField2 LocationID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderFieldIndex.LocationID); } }

		/// <summary>Creates a new SearsOrderFields.Commission for use in a predicate or sort.</summary>
		public static EntityField2 Commission { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderFieldIndex.Commission); } }

		/// <summary>Creates a new SearsOrderFields.CustomerPickup for use in a predicate or sort.</summary>
		public static EntityField2 CustomerPickup { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderFieldIndex.CustomerPickup); } }
	}
}
