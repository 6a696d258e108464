/*
 * Get-only search row that maps order, item, number, deal and voucher values back to an order and
 * a store, with navigation to the related IGrouponOrderEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGrouponOrderSearchEntity
    {
        long GrouponOrderSearchID {get;}
        long OrderID {get;}
        /// <summary>
        /// This is a string here, whereas IGrouponOrderEntity.GrouponOrderID is a long.
        /// </summary>
        string GrouponOrderID {get;}
        string ParentOrderID {get;}
        long OriginalOrderID {get;}
        long OrderItemID {get;}
        long OrderNumber {get;}
        string DealId {get;}
        string VoucherCode {get;}
        long StoreID {get;}
        IGrouponOrderEntity GrouponOrder {get;}

        IGrouponOrderSearchEntity AsReadOnly();

        IGrouponOrderSearchEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
