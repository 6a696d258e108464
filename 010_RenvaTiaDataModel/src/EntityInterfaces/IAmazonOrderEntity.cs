/*
 * Adds channel-specific order columns to IOrderEntity, all get-only. The delivery-date members are
 * nullable DateTime, so an unknown date is null.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAmazonOrderEntity : IOrderEntity
    {
        string AmazonOrderID {get;}
        decimal AmazonCommission {get;}
        int FulfillmentChannel {get;}
        int IsPrime {get;}
        DateTime? EarliestExpectedDeliveryDate {get;}
        DateTime? LatestExpectedDeliveryDate {get;}
        string PurchaseOrderNumber {get;}
        int NumberOfItems {get;}
        DateTime? LatestDeliveryDate {get;}
        DateTime? EarliestDeliveryDate {get;}
        string PaymentMethod {get;}

        /// <summary>
        /// The new modifier hides the IOrderEntity method, so a caller typed to this interface gets
        /// IAmazonOrderEntity back without casting.
        /// </summary>
        new IAmazonOrderEntity AsReadOnly();

        new IAmazonOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
