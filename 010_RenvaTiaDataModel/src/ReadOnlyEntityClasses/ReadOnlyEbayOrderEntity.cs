using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EbayOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEbayOrderEntity : IEbayOrderEntity
	{
		internal protected ReadOnlyEbayOrderEntity(IEbayOrderEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			OrderID = source.OrderID;
			RowVersion = source.RowVersion;
			StoreID = source.StoreID;
			CustomerID = source.CustomerID;
			OrderNumber = source.OrderNumber;
			OrderNumberComplete = source.OrderNumberComplete;
			OrderDate = source.OrderDate;
			OrderTotal = source.OrderTotal;
			LocalStatus = source.LocalStatus;
			IsManual = source.IsManual;
			OnlineLastModified = source.OnlineLastModified;
			OnlineCustomerID = source.OnlineCustomerID;
			OnlineStatus = source.OnlineStatus;
			OnlineStatusCode = source.OnlineStatusCode;
			RequestedShipping = source.RequestedShipping;
			BillFirstName = source.BillFirstName;
			BillMiddleName = source.BillMiddleName;
			BillLastName = source.BillLastName;
			BillCompany = source.BillCompany;
			BillStreet1 = source.BillStreet1;
			BillStreet2 = source.BillStreet2;
			BillStreet3 = source.BillStreet3;
			BillCity = source.BillCity;
			BillStateProvCode = source.BillStateProvCode;
			BillPostalCode = source.BillPostalCode;
			BillCountryCode = source.BillCountryCode;
			BillPhone = source.BillPhone;
			BillFax = source.BillFax;
			BillEmail = source.BillEmail;
			BillWebsite = source.BillWebsite;
			BillAddressValidationSuggestionCount = source.BillAddressValidationSuggestionCount;
			BillAddressValidationStatus = source.BillAddressValidationStatus;
			BillAddressValidationError = source.BillAddressValidationError;
			BillResidentialStatus = source.BillResidentialStatus;
			BillPOBox = source.BillPOBox;
			BillUSTerritory = source.BillUSTerritory;
			BillMilitaryAddress = source.BillMilitaryAddress;
			ShipFirstName = source.ShipFirstName;
			ShipMiddleName = source.ShipMiddleName;
			ShipLastName = source.ShipLastName;
			ShipCompany = source.ShipCompany;
			ShipStreet1 = source.ShipStreet1;
			ShipStreet2 = source.ShipStreet2;
			ShipStreet3 = source.ShipStreet3;
			ShipCity = source.ShipCity;
			ShipStateProvCode = source.ShipStateProvCode;
			ShipPostalCode = source.ShipPostalCode;
			ShipCountryCode = source.ShipCountryCode;
			ShipPhone = source.ShipPhone;
			ShipFax = source.ShipFax;
			ShipEmail = source.ShipEmail;
			ShipWebsite = source.ShipWebsite;
			ShipAddressValidationSuggestionCount = source.ShipAddressValidationSuggestionCount;
			ShipAddressValidationStatus = source.ShipAddressValidationStatus;
			ShipAddressValidationError = source.ShipAddressValidationError;
			ShipResidentialStatus = source.ShipResidentialStatus;
			ShipPOBox = source.ShipPOBox;
			ShipUSTerritory = source.ShipUSTerritory;
			ShipMilitaryAddress = source.ShipMilitaryAddress;
			RollupItemCount = source.RollupItemCount;
			RollupItemName = source.RollupItemName;
			RollupItemCode = source.RollupItemCode;
			RollupItemSKU = source.RollupItemSKU;
			RollupItemLocation = source.RollupItemLocation;
			RollupItemQuantity = source.RollupItemQuantity;
			RollupItemTotalWeight = source.RollupItemTotalWeight;
			RollupNoteCount = source.RollupNoteCount;
			BillNameParseStatus = source.BillNameParseStatus;
			BillUnparsedName = source.BillUnparsedName;
			ShipNameParseStatus = source.ShipNameParseStatus;
			ShipUnparsedName = source.ShipUnparsedName;
			ShipSenseHashKey = source.ShipSenseHashKey;
			ShipSenseRecognitionStatus = source.ShipSenseRecognitionStatus;
			ShipAddressType = source.ShipAddressType;
			CombineSplitStatus = source.CombineSplitStatus;
			ChannelOrderID = source.ChannelOrderID;
			ShipByDate = source.ShipByDate;
			Custom1 = source.Custom1;
			Custom2 = source.Custom2;
			Custom3 = source.Custom3;
			Custom4 = source.Custom4;
			Custom5 = source.Custom5;
			HubOrderID = source.HubOrderID;
			HubSequence = source.HubSequence;
			Verified = source.Verified;
			VerifiedBy = source.VerifiedBy;
			VerifiedDate = source.VerifiedDate;
			Custom6 = source.Custom6;
			Custom7 = source.Custom7;
			Custom8 = source.Custom8;
			Custom9 = source.Custom9;
			Custom10 = source.Custom10;
			DeliverByDate = source.DeliverByDate;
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

		public long OrderID { get; }
		public byte[] RowVersion { get; }
		public string StoreID { get; }
		public string CustomerID { get; }
		public string OrderNumber { get; }
		public string OrderNumberComplete { get; }
		public string OrderDate { get; }
		public string OrderTotal { get; }
		public string LocalStatus { get; }
		public string IsManual { get; }
		public string OnlineLastModified { get; }
		public string OnlineCustomerID { get; }
		public string OnlineStatus { get; }
		public string OnlineStatusCode { get; }
		public string RequestedShipping { get; }
		public string BillFirstName { get; }
		public string BillMiddleName { get; }
		public string BillLastName { get; }
		public string BillCompany { get; }
		public string BillStreet1 { get; }
		public string BillStreet2 { get; }
		public string BillStreet3 { get; }
		public string BillCity { get; }
		public string BillStateProvCode { get; }
		public string BillPostalCode { get; }
		public string BillCountryCode { get; }
		public string BillPhone { get; }
		public string BillFax { get; }
		public string BillEmail { get; }
		public string BillWebsite { get; }
		public string BillAddressValidationSuggestionCount { get; }
		public string BillAddressValidationStatus { get; }
		public string BillAddressValidationError { get; }
		public string BillResidentialStatus { get; }
		public string BillPOBox { get; }
		public string BillUSTerritory { get; }
		public string BillMilitaryAddress { get; }
		public string ShipFirstName { get; }
		public string ShipMiddleName { get; }
		public string ShipLastName { get; }
		public string ShipCompany { get; }
		public string ShipStreet1 { get; }
		public string ShipStreet2 { get; }
		public string ShipStreet3 { get; }
		public string ShipCity { get; }
		public string ShipStateProvCode { get; }
		public string ShipPostalCode { get; }
		public string ShipCountryCode { get; }
		public string ShipPhone { get; }
		public string ShipFax { get; }
		public string ShipEmail { get; }
		public string ShipWebsite { get; }
		public string ShipAddressValidationSuggestionCount { get; }
		public string ShipAddressValidationStatus { get; }
		public string ShipAddressValidationError { get; }
		public string ShipResidentialStatus { get; }
		public string ShipPOBox { get; }
		public string ShipUSTerritory { get; }
		public string ShipMilitaryAddress { get; }
		public string RollupItemCount { get; }
		public string RollupItemName { get; }
		public string RollupItemCode { get; }
		public string RollupItemSKU { get; }
		public string RollupItemLocation { get; }
		public string RollupItemQuantity { get; }
		public string RollupItemTotalWeight { get; }
		public string RollupNoteCount { get; }
		public string BillNameParseStatus { get; }
		public string BillUnparsedName { get; }
		public string ShipNameParseStatus { get; }
		public string ShipUnparsedName { get; }
		public string ShipSenseHashKey { get; }
		public string ShipSenseRecognitionStatus { get; }
		public string ShipAddressType { get; }
		public string CombineSplitStatus { get; }
		public string ChannelOrderID { get; }
		public string ShipByDate { get; }
		public string Custom1 { get; }
		public string Custom2 { get; }
		public string Custom3 { get; }
		public string Custom4 { get; }
		public string Custom5 { get; }
		public string HubOrderID { get; }
		public string HubSequence { get; }
		public string Verified { get; }
		public string VerifiedBy { get; }
		public string VerifiedDate { get; }
		public string Custom6 { get; }
		public string Custom7 { get; }
		public string Custom8 { get; }
		public string Custom9 { get; }
		public string Custom10 { get; }
		public string DeliverByDate { get; }
		public int EbayOrderID { get; }
		public int EbayBuyerID { get; }
		public string CombinedLocally { get; }
		public string SelectedShippingMethod { get; }
		public string SellingManagerRecord { get; }
		public string GspEligible { get; }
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
		public string RollupFeedbackLeftType { get; }
		public string RollupFeedbackLeftComments { get; }
		public string RollupFeedbackReceivedType { get; }
		public string RollupFeedbackReceivedComments { get; }
		public string RollupPayPalAddressStatus { get; }
		public string GuaranteedDelivery { get; }
		public string ExtendedOrderID { get; }
		public long OrderItemID { get; }
		public string ItemID { get; }
		public bool InternalAdUnques { get; }
		public System.Nullable<int> OrderFee { get; }
		public bool Global { get; }
		public string eBayEmail { get; }
		public string BuyerFeedback { get; }
		public string LeaveFeedbackUrl { get; }
		public string EnableCombinedPaypal { get; }
		public string AmazonOrderID { get; }
		public string SalesRecordNumber { get; }
		public string OrderCurrency { get; }
		public string PaymentCheckoutStatus { get; }
		public System.Nullable<int> CombinedLocalOrderID { get; }
		public System.Nullable<int> IsCombinedLocalOrderMaster { get; }
		public System.Nullable<int> MotorsDealerFees { get; }
		public string SellerOrderRefID { get; }
		public System.Nullable<int> CheckoutStatus { get; }
		public string SellerOrderRefKey { get; }
		public System.Nullable<int> ShippingStatus { get; }
		public bool IsMultiLegShipping { get; }
		public string MsgSummaryType { get; }

		public IEbayOrderEntity AsReadOnly() => this;
		public IEbayOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
