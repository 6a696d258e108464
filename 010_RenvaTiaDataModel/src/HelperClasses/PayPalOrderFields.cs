using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity PayPalOrderEntity</summary>
	public partial class PayPalOrderFields
	{
		/// <summary>Creates a new PayPalOrderFields.TransactionID for use in a predicate or sort.</summary>
		public static EntityField2 TransactionID { get { return (EntityField2)EntityFieldFactory.Create(PayPalOrderFieldIndex.TransactionID); } }

		/// <summary>Creates a new PayPalOrderFields.AddressStatus for use in a predicate or sort.</summary>
		public static EntityField2 AddressStatus { get { return (EntityField2)EntityFieldFactory.Create(PayPalOrderFieldIndex.AddressStatus); } }

		/// <summary>Creates a new PayPalOrderFields.PayPalFee for use in a predicate or sort.</summary>
		public static EntityField2 PayPalFee { get { return (EntityField2)EntityFieldFactory.Create(PayPalOrderFieldIndex.PayPalFee); } }

		/// <summary>Creates a new PayPalOrderFields.PaymentStatus for use in a predicate or sort.</summary>
		public static EntityField2 PaymentStatus { get { return (EntityField2)EntityFieldFactory.Create(PayPalOrderFieldIndex.PaymentStatus); } }

	}
}
