/*
 * Read-only view of the carrier data for one shipment: non-nullable forms of the
 * IUspsProfileEntity fields, plus transaction IDs, scan form batch, label format and insurance.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUspsShipmentEntity
    {
        long ShipmentID {get;}
        long UspsAccountID {get;}
        bool HidePostage {get;}
        bool RequireFullAddressValidation {get;}
        Guid IntegratorTransactionID {get;}
        Guid UspsTransactionID {get;}
        /// <summary>
        /// OriginalUspsAccountID and ScanFormBatchID are the only nullable members, so either may
        /// be absent.
        /// </summary>
        System.Nullable<long> OriginalUspsAccountID {get;}
        System.Nullable<long> ScanFormBatchID {get;}
        int RequestedLabelFormat {get;}
        bool RateShop {get;}
        bool Insurance {get;}

        IUspsShipmentEntity AsReadOnly();

        IUspsShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
