using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EbayOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEbayOrderItemEntity : ReadOnlyOrderItemEntity, IEbayOrderItemEntity
	{
		internal protected ReadOnlyEbayOrderItemEntity(IEbayOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			LocalEbayOrderID = source.LocalEbayOrderID;
			EbayItemID = source.EbayItemID;
			EbayTransactionID = source.EbayTransactionID;
			SellingManagerRecord = source.SellingManagerRecord;
			EffectiveCheckoutStatus = source.EffectiveCheckoutStatus;
			EffectivePaymentMethod = source.EffectivePaymentMethod;
			PaymentStatus = source.PaymentStatus;
			PaymentMethod = source.PaymentMethod;
			CompleteStatus = source.CompleteStatus;
			FeedbackLeftType = source.FeedbackLeftType;
			FeedbackLeftComments = source.FeedbackLeftComments;
			FeedbackReceivedType = source.FeedbackReceivedType;
			FeedbackReceivedComments = source.FeedbackReceivedComments;
			MyEbayPaid = source.MyEbayPaid;
			MyEbayShipped = source.MyEbayShipped;
			PayPalTransactionID = source.PayPalTransactionID;
			PayPalAddressStatus = source.PayPalAddressStatus;
			ExtendedOrderID = source.ExtendedOrderID;
			EbayOrderItemID = source.EbayOrderItemID;
			ItemID = source.ItemID;
			TransactionID = source.TransactionID;
			DepositTime = source.DepositTime;
			EffectiveDepositTime = source.EffectiveDepositTime;
			AdjustedUnitPrice = source.AdjustedUnitPrice;
			EffectiveAdjustedUnitPrice = source.EffectiveAdjustedUnitPrice;
			SellingManagerID = source.SellingManagerID;
			SellingManagerSoldID = source.SellingManagerSoldID;
			SalesTaxRate = source.SalesTaxRate;
			ConditionType = source.ConditionType;
			ConditionTypeID = source.ConditionTypeID;
			ConditionDescription = source.ConditionDescription;
			ExcludeFromFeedback = source.ExcludeFromFeedback;
			AutoPaid = source.AutoPaid;
			ListingDetailsAdFormatLeadTime = source.ListingDetailsAdFormatLeadTime;
			ListingDetailsSecondChanceOriginalItemID = source.ListingDetailsSecondChanceOriginalItemID;
			ListingDetailsListingType = source.ListingDetailsListingType;
		}

		public string LocalEbayOrderID { get; }
		public string EbayItemID { get; }
		public string EbayTransactionID { get; }
		public string SellingManagerRecord { get; }
		public string EffectiveCheckoutStatus { get; }
		public string EffectivePaymentMethod { get; }
		public string PaymentStatus { get; }
		public string PaymentMethod { get; }
		public string CompleteStatus { get; }
		public string FeedbackLeftType { get; }
		public string FeedbackLeftComments { get; }
		public string FeedbackReceivedType { get; }
		public string FeedbackReceivedComments { get; }
		public string MyEbayPaid { get; }
		public string MyEbayShipped { get; }
		public string PayPalTransactionID { get; }
		public string PayPalAddressStatus { get; }
		public string ExtendedOrderID { get; }
		public long EbayOrderItemID { get; }
		public long ItemID { get; }
		public long TransactionID { get; }
		public int DepositTime { get; }
		public int EffectiveDepositTime { get; }
		public int AdjustedUnitPrice { get; }
		public int EffectiveAdjustedUnitPrice { get; }
		public int SellingManagerID { get; }
		public int SellingManagerSoldID { get; }
		public int SalesTaxRate { get; }
		public string ConditionType { get; }
		public int ConditionTypeID { get; }
		public string ConditionDescription { get; }
		public bool ExcludeFromFeedback { get; }
		public bool AutoPaid { get; }
		public string ListingDetailsAdFormatLeadTime { get; }
		public int ListingDetailsSecondChanceOriginalItemID { get; }
		public string ListingDetailsListingType { get; }

		public new IEbayOrderItemEntity AsReadOnly() => this;
		public new IEbayOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
