using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEbayOrderItemEntity : IOrderItemEntity
    {
        string LocalEbayOrderID {get;}
        string EbayItemID {get;}
        string EbayTransactionID {get;}
        string SellingManagerRecord {get;}
        string EffectiveCheckoutStatus {get;}
        string EffectivePaymentMethod {get;}
        string PaymentStatus {get;}
        string PaymentMethod {get;}
        string CompleteStatus {get;}
        string FeedbackLeftType {get;}
        string FeedbackLeftComments {get;}
        string FeedbackReceivedType {get;}
        string FeedbackReceivedComments {get;}
        string MyEbayPaid {get;}
        string MyEbayShipped {get;}
        string PayPalTransactionID {get;}
        string PayPalAddressStatus {get;}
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

        new IEbayOrderItemEntity AsReadOnly();

        new IEbayOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
