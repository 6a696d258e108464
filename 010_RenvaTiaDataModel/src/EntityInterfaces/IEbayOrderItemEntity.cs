/*
 * Get-only eBay fields added to an order item: item and transaction numbers, checkout, payment and
 * feedback codes, My eBay flags and PayPal details. Unlike IEbayOrderEntity, it declares no
 * AsReadOnly of its own.
 */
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
        /// <summary>
        /// Plain int, while the order-level RollupEffectiveCheckoutStatus is nullable.
        /// </summary>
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
    }
}
