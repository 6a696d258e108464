/*
 * Read-only order view extending IOrderEntity with a merchant order ID and search rows;
 * AsReadOnlyJetOrder returns this type, while inherited AsReadOnly still returns IOrderEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IJetOrderEntity : IOrderEntity
    {
        string MerchantOrderId {get;}
        IEnumerable<IJetOrderSearchEntity> JetOrderSearch {get;}

        IJetOrderEntity AsReadOnlyJetOrder();

        IJetOrderEntity AsReadOnlyJetOrder(IDictionary<object, object> objectMap);
    }
}
