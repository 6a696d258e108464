/*
 * Get-only view tying a shipment ID to the Endicia account used for it; both IDs are non-nullable
 * longs.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEndiciaShipmentEntity
    {
        long ShipmentID {get;}
        long EndiciaAccountID {get;}

        IEndiciaShipmentEntity AsReadOnly();

        IEndiciaShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
