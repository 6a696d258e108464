using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INeweggOrderItemEntity : IOrderItemEntity
    {
        string SellerPartNumber {get;}
        string NeweggItemNumber {get;}
        string ManufacturerPartNumber {get;}
        string ShippingStatusID {get;}
        string ShippingStatusDescription {get;}
        string QuantityShipped {get;}
        string BuyerSKU {get;}
        string OriginalSKU {get;}
        System.Nullable<int> RequestedQuantity {get;}
        string EstimatedDeliveryDate {get;}
        System.Nullable<int> BuyerCost {get;}

        new INeweggOrderItemEntity AsReadOnly();

        new INeweggOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
