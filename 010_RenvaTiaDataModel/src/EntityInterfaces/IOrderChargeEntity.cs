/*
 * Read-only charge line tied to an order by OrderID, with type, description, a decimal Amount and
 * a hub charge ID; IOrderEntity.OrderCharges exposes a sequence of these.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOrderChargeEntity
    {
        long OrderChargeID {get;}
        byte[] RowVersion {get;}
        long OrderID {get;}
        string Type {get;}
        string Description {get;}
        decimal Amount {get;}
        string HubChargeID {get;}

        IOrderChargeEntity AsReadOnly();

        IOrderChargeEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
