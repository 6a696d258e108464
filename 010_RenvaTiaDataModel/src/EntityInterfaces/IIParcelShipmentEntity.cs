/*
 * Get-only view of one IParcel shipment row: shipment link, sort index, tracking number, UPS
 * confirmation and handling flags, an M141 authorization code and the account ID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IIParcelShipmentEntity
    {
        long ParcelShipmentID {get;}
        long ShipmentID {get;}
        int SortIndex {get;}
        string TrackingNumber {get;}
        bool UpsDeliveryConfirmation {get;}
        bool UpsVerbalConfirmation {get;}
        bool UpsAdditionalHandling {get;}
        int UpsM141Authorization {get;}
        long IParcelAccountID {get;}

        IIParcelShipmentEntity AsReadOnly();

        IIParcelShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
