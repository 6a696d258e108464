using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity EtsyOrderEntity</summary>
	public partial class EtsyOrderFields
	{
		/// <summary>Creates a new EtsyOrderFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(EtsyOrderFieldIndex.OrderID); } }

		/// <summary>Creates a new EtsyOrderFields.GiftMessageEmpty for use in a predicate or sort.</summary>
		public static EntityField2 GiftMessageEmpty { get { return (EntityField2)EntityFieldFactory.Create(EtsyOrderFieldIndex.GiftMessageEmpty); } }

		/// <summary>Creates a new EtsyOrderFields.IsDigital for use in a predicate or sort.</summary>
		public static EntityField2 IsDigital { get { return (EntityField2)EntityFieldFactory.Create(EtsyOrderFieldIndex.IsDigital); } }

		/// <summary>Creates a new EtsyOrderFields.WasPaid for use in a predicate or sort.</summary>
		public static EntityField2 WasPaid { get { return (EntityField2)EntityFieldFactory.Create(EtsyOrderFieldIndex.WasPaid); } }

		/// <summary>Creates a new EtsyOrderFields.WasShipped for use in a predicate or sort.</summary>
		public static EntityField2 WasShipped { get { return (EntityField2)EntityFieldFactory.Create(EtsyOrderFieldIndex.WasShipped); } }

	}
}
