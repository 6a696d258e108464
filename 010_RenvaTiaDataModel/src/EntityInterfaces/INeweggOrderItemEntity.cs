/*
 * Item view extending IOrderItemEntity with part numbers, SKUs and shipping status.
 * ShippingStatusID and QuantityShipped are nullable ints, while RequestedQuantity,
 * EstimatedDeliveryDate and BuyerCost are strings. No AsReadOnly is redeclared, so the inherited
 * ones return IOrderItemEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INeweggOrderItemEntity : IOrderItemEntity
    {
        string SellerPartNumber {get;}
        string NeweggItemNumber {get;}
        string ManufacturerPartNumber {get;}
        int? ShippingStatusID {get;}
        string ShippingStatusDescription {get;}
        int? QuantityShipped {get;}
        string BuyerSKU {get;}
        string OriginalSKU {get;}
        string RequestedQuantity {get;}
        string EstimatedDeliveryDate {get;}
        string BuyerCost {get;}
    }
}
