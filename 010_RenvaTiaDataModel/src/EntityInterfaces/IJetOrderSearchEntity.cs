/*
 * Search row that ties an order's numeric OrderID and OrderNumber to lookup values such as
 * merchant order ID, original order ID and phone; IJetOrderEntity.JetOrderSearch exposes a
 * sequence of these.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IJetOrderSearchEntity
    {
        string JetOrderSearchID {get;}
        long OrderID {get;}
        string MerchantOrderID {get;}
        string OriginalOrderID {get;}
        long OrderNumber {get;}
        string Phone {get;}
        long ReferenceID {get;}

        IJetOrderSearchEntity AsReadOnly();

        IJetOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
