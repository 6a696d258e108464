using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGrouponOrderSearchEntity
    {
        string GrouponOrderSearchID {get;}
        string OrderID {get;}
        string GrouponOrderID {get;}
        string ParentOrderID {get;}
        string OriginalOrderID {get;}
        long OrderItemID {get;}
        long OrderNumber {get;}
        string DealId {get;}
        string VoucherCode {get;}
        long StoreID {get;}

        IGrouponOrderSearchEntity AsReadOnly();

        IGrouponOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
