using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEbayOrderEntity : IOrderEntity
    {
        int EbayOrderID {get;}
        int EbayBuyerID {get;}
        string CombinedLocally {get;}
        int SelectedShippingMethod {get;}
        string SellingManagerRecord {get;}
        bool GspEligible {get;}
        string GspFirstName {get;}
        string GspLastName {get;}
        string GspStreet1 {get;}
        string GspStreet2 {get;}
        string GspCity {get;}
        string GspStateProvince {get;}
        string GspPostalCode {get;}
        string GspCountryCode {get;}
        string GspReferenceID {get;}
        string RollupEbayItemCount {get;}
        string RollupEffectiveCheckoutStatus {get;}
        string RollupEffectivePaymentMethod {get;}
        int? RollupFeedbackLeftType {get;}
        string RollupFeedbackLeftComments {get;}
        int? RollupFeedbackReceivedType {get;}
        string RollupFeedbackReceivedComments {get;}
        string RollupPayPalAddressStatus {get;}
        string GuaranteedDelivery {get;}
        string ExtendedOrderID {get;}
        string OrderItemID {get;}
        string ItemID {get;}
        string InternalAdUnques {get;}
        string OrderFee {get;}
        string Global {get;}
        string eBayEmail {get;}
        string BuyerFeedback {get;}
        string LeaveFeedbackUrl {get;}
        string EnableCombinedPaypal {get;}
        string AmazonOrderID {get;}
        string SalesRecordNumber {get;}
        string OrderCurrency {get;}
        string PaymentCheckoutStatus {get;}
        string CombinedLocalOrderID {get;}
        string IsCombinedLocalOrderMaster {get;}
        string MotorsDealerFees {get;}
        string SellerOrderRefID {get;}
        string CheckoutStatus {get;}
        string SellerOrderRefKey {get;}
        string ShippingStatus {get;}
        string IsMultiLegShipping {get;}
        string MsgSummaryType {get;}

        new IEbayOrderEntity AsReadOnly();

        new IEbayOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
