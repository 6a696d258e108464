/*
 * Read-only item view extending IOrderItemEntity with SKU, item ID and condition strings; its
 * AsReadOnly overloads use new, so callers holding this type get IJetOrderItemEntity back.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IJetOrderItemEntity : IOrderItemEntity
    {
        string MerchantSku {get;}
        string JetOrderItemID {get;}
        string OrderForMsku {get;}
        string ItemConditionType {get;}

        new IJetOrderItemEntity AsReadOnly();

        new IJetOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
