/*
 * Extends IOrderEntity with purchase and customer order IDs, estimated dates and a requested
 * shipping method, and redeclares AsReadOnly with new to return this type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IWalmartOrderEntity : IOrderEntity
    {
        string PurchaseOrderID {get;}
        string CustomerOrderID {get;}
        DateTime EstimatedDeliveryDate {get;}
        DateTime EstimatedShipDate {get;}
        string RequestedShippingMethodCode {get;}

        new IWalmartOrderEntity AsReadOnly();

        new IWalmartOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
