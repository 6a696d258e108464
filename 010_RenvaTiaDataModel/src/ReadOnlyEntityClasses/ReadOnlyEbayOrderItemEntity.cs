/*
 * Takes a fixed snapshot of an eBay order item. The constructor reads each value once from an
 * IEbayOrderItemEntity source and stores it in get-only properties, so the copy cannot change
 * after it is built. The base order-item copy is built first from the same source and map, so the
 * inherited order-item values are in place before the eBay-specific ones below are copied.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EbayOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEbayOrderItemEntity : ReadOnlyOrderItemEntity, IEbayOrderItemEntity
	{
		/// <summary>
		/// The base constructor runs before this body, using the same source and map. Both must be
		/// non-null, or the map write or the first property read throws.
		/// </summary>
		internal protected ReadOnlyEbayOrderItemEntity(IEbayOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// The base constructor has already written this same key for this same instance. An
			// indexer assignment replaces an existing entry rather than throwing, so writing it
			// again causes no duplicate-key error.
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
		}

		public long LocalEbayOrderID { get; }
		public long EbayItemID { get; }
		public long EbayTransactionID { get; }
		public int SellingManagerRecord { get; }
		public int EffectiveCheckoutStatus { get; }
		public int EffectivePaymentMethod { get; }
		public int PaymentStatus { get; }
		public int PaymentMethod { get; }
		public int CompleteStatus { get; }
		public int FeedbackLeftType { get; }
		public string FeedbackLeftComments { get; }
		public int FeedbackReceivedType { get; }
		public string FeedbackReceivedComments { get; }
		public bool MyEbayPaid { get; }
		public bool MyEbayShipped { get; }
		public string PayPalTransactionID { get; }
		public int PayPalAddressStatus { get; }
		public string ExtendedOrderID { get; }
	}
}
