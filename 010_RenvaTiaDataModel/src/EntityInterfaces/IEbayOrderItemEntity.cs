using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEbayOrderItemEntity : IOrderItemEntity
    {
        long LocalEbayOrderID {get;}
        long EbayItemID {get;}
        long EbayTransactionID {get;}
        int SellingManagerRecord {get;}
        int EffectiveCheckoutStatus {get;}
        int EffectivePaymentMethod {get;}
        int PaymentStatus {get;}
        int PaymentMethod {get;}
        int CompleteStatus {get;}
        int FeedbackLeftType {get;}
        string FeedbackLeftComments {get;}
        int FeedbackReceivedType {get;}
        string FeedbackReceivedComments {get;}
        bool MyEbayPaid {get;}
        bool MyEbayShipped {get;}
        string PayPalTransactionID {get;}
        int PayPalAddressStatus {get;}
        string ExtendedOrderID {get;}
        long EbayOrderItemID {get;}
        long ItemID {get;}
        long TransactionID {get;}
        int DepositTime {get;}
        int EffectiveDepositTime {get;}
        int AdjustedUnitPrice {get;}
        int EffectiveAdjustedUnitPrice {get;}
        int SellingManagerID {get;}
        int SellingManagerSoldID {get;}
        int SalesTaxRate {get;}
        string ConditionType {get;}
        int ConditionTypeID {get;}
        string ConditionDescription {get;}
        bool ExcludeFromFeedback {get;}
        bool AutoPaid {get;}
        string ListingDetailsAdFormatLeadTime {get;}
        int ListingDetailsSecondChanceOriginalItemID {get;}
        string ListingDetailsListingType {get;}
    }
}
