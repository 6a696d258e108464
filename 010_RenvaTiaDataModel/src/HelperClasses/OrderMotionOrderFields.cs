using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity OrderMotionOrderEntity</summary>
	public partial class OrderMotionOrderFields
	{
		/// <summary>Creates a new OrderMotionOrderFields.OrderMotionPromotion for use in a predicate or sort.</summary>
		public static EntityField2 OrderMotionPromotion { get { return (EntityField2)EntityFieldFactory.Create(OrderMotionOrderFieldIndex.OrderMotionPromotion); } }

		/// <summary>Creates a new OrderMotionOrderFields.OrderMotionInvoiceNumber for use in a predicate or sort.</summary>
		public static EntityField2 OrderMotionInvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(OrderMotionOrderFieldIndex.OrderMotionInvoiceNumber); } }

	}
}
