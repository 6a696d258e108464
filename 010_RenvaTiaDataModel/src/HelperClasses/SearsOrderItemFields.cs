using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity SearsOrderItemEntity</summary>
	public partial class SearsOrderItemFields
	{
		/// <summary>Creates a new SearsOrderItemFields.OrderItemID for use in a predicate or sort.</summary>
		public static EntityField2 OrderItemID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.OrderItemID); } }

		/// <summary>Creates a new SearsOrderItemFields.OrderID for use in a predicate or sort.</summary>
		public static EntityField2 OrderID { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.OrderID); } }

		/// <summary>Creates a new SearsOrderItemFields.ItemCode for use in a predicate or sort.</summary>
		public static EntityField2 ItemCode { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.ItemCode); } }

		/// <summary>Creates a new SearsOrderItemFields.LineNumber for use in a predicate or sort.</summary>
		public static EntityField2 LineNumber { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.LineNumber); } }

		/// <summary>Creates a new SearsOrderItemFields.MarketplaceName for use in a predicate or sort.</summary>
		public static EntityField2 MarketplaceName { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.MarketplaceName); } }

		/// <summary>Creates a new SearsOrderItemFields.PurchasePrice for use in a predicate or sort.</summary>
		public static EntityField2 PurchasePrice { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.PurchasePrice); } }

		/// <summary>Creates a new SearsOrderItemFields.Reductions for use in a predicate or sort.</summary>
		public static EntityField2 Reductions { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.Reductions); } }

		/// <summary>Creates a new SearsOrderItemFields.WeightRange for use in a predicate or sort.</summary>
		public static EntityField2 WeightRange { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.WeightRange); } }

		/// <summary>Creates a new SearsOrderItemFields.Commission for use in a predicate or sort.</summary>
		public static EntityField2 Commission { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.Commission); } }

		/// <summary>Creates a new SearsOrderItemFields.Shipping for use in a predicate or sort.</summary>
		public static EntityField2 Shipping { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.Shipping); } }

		/// <summary>Creates a new SearsOrderItemFields.OnlineStatus for use in a predicate or sort.</summary>
		public static EntityField2 OnlineStatus { get { return (EntityField2)EntityFieldFactory.Create(SearsOrderItemFieldIndex.OnlineStatus); } }

	}
}
