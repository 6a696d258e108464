using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EbayOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEbayOrderEntity : ReadOnlyOrderEntity, IEbayOrderEntity
	{
		internal protected ReadOnlyEbayOrderEntity(IEbayOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			EbayOrderID = source.EbayOrderID;
			EbayBuyerID = source.EbayBuyerID;
			CombinedLocally = source.CombinedLocally;
			SelectedShippingMethod = source.SelectedShippingMethod;
			SellingManagerRecord = source.SellingManagerRecord;
			GspEligible = source.GspEligible;
			GspFirstName = source.GspFirstName;
			GspLastName = source.GspLastName;
			GspStreet1 = source.GspStreet1;
			GspStreet2 = source.GspStreet2;
			GspCity = source.GspCity;
			GspStateProvince = source.GspStateProvince;
			GspPostalCode = source.GspPostalCode;
			GspCountryCode = source.GspCountryCode;
			GspReferenceID = source.GspReferenceID;
			RollupEbayItemCount = source.RollupEbayItemCount;
			RollupEffectiveCheckoutStatus = source.RollupEffectiveCheckoutStatus;
			RollupEffectivePaymentMethod = source.RollupEffectivePaymentMethod;
			RollupFeedbackLeftType = source.RollupFeedbackLeftType;
			RollupFeedbackLeftComments = source.RollupFeedbackLeftComments;
			RollupFeedbackReceivedType = source.RollupFeedbackReceivedType;
			RollupFeedbackReceivedComments = source.RollupFeedbackReceivedComments;
			RollupPayPalAddressStatus = source.RollupPayPalAddressStatus;
			GuaranteedDelivery = source.GuaranteedDelivery;
			ExtendedOrderID = source.ExtendedOrderID;
			OrderItemID = source.OrderItemID;
			ItemID = source.ItemID;
			InternalAdUnques = source.InternalAdUnques;
			OrderFee = source.OrderFee;
			Global = source.Global;
			eBayEmail = source.eBayEmail;
			BuyerFeedback = source.BuyerFeedback;
			LeaveFeedbackUrl = source.LeaveFeedbackUrl;
			EnableCombinedPaypal = source.EnableCombinedPaypal;
			AmazonOrderID = source.AmazonOrderID;
			SalesRecordNumber = source.SalesRecordNumber;
			OrderCurrency = source.OrderCurrency;
			PaymentCheckoutStatus = source.PaymentCheckoutStatus;
			CombinedLocalOrderID = source.CombinedLocalOrderID;
			IsCombinedLocalOrderMaster = source.IsCombinedLocalOrderMaster;
			MotorsDealerFees = source.MotorsDealerFees;
			SellerOrderRefID = source.SellerOrderRefID;
			CheckoutStatus = source.CheckoutStatus;
			SellerOrderRefKey = source.SellerOrderRefKey;
			ShippingStatus = source.ShippingStatus;
			IsMultiLegShipping = source.IsMultiLegShipping;
			MsgSummaryType = source.MsgSummaryType;
		}

		public int EbayOrderID { get; }
		public int EbayBuyerID { get; }
		public string CombinedLocally { get; }
		public int SelectedShippingMethod { get; }
		public string SellingManagerRecord { get; }
		public bool GspEligible { get; }
		public string GspFirstName { get; }
		public string GspLastName { get; }
		public string GspStreet1 { get; }
		public string GspStreet2 { get; }
		public string GspCity { get; }
		public string GspStateProvince { get; }
		public string GspPostalCode { get; }
		public string GspCountryCode { get; }
		public string GspReferenceID { get; }
		public string RollupEbayItemCount { get; }
		public string RollupEffectiveCheckoutStatus { get; }
		public string RollupEffectivePaymentMethod { get; }
		public int? RollupFeedbackLeftType { get; }
		public string RollupFeedbackLeftComments { get; }
		public int? RollupFeedbackReceivedType { get; }
		public string RollupFeedbackReceivedComments { get; }
		public string RollupPayPalAddressStatus { get; }
		public string GuaranteedDelivery { get; }
		public string ExtendedOrderID { get; }
		public string OrderItemID { get; }
		public string ItemID { get; }
		public string InternalAdUnques { get; }
		public string OrderFee { get; }
		public string Global { get; }
		public string eBayEmail { get; }
		public string BuyerFeedback { get; }
		public string LeaveFeedbackUrl { get; }
		public string EnableCombinedPaypal { get; }
		public string AmazonOrderID { get; }
		public string SalesRecordNumber { get; }
		public string OrderCurrency { get; }
		public string PaymentCheckoutStatus { get; }
		public string CombinedLocalOrderID { get; }
		public string IsCombinedLocalOrderMaster { get; }
		public string MotorsDealerFees { get; }
		public string SellerOrderRefID { get; }
		public string CheckoutStatus { get; }
		public string SellerOrderRefKey { get; }
		public string ShippingStatus { get; }
		public string IsMultiLegShipping { get; }
		public string MsgSummaryType { get; }

		public new IEbayOrderEntity AsReadOnly() => this;
		public new IEbayOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
