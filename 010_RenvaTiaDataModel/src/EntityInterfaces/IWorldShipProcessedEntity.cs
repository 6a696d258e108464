/*
 * Getter-only contract for a processed shipment row: charges, tracking numbers, package details
 * and a RowVersion byte array. DeclaredValueAmount and ShipmentIdCalculated are nullable, so
 * callers must handle missing values. It extends no base interface, so its AsReadOnly overloads
 * declare rather than hide.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IWorldShipProcessedEntity
    {
        long WorldShipProcessedID {get;}
        string ShipmentID {get;}
        byte[] RowVersion {get;}
        double PublishedCharges {get;}
        double NegotiatedCharges {get;}
        string TrackingNumber {get;}
        string UspsTrackingNumber {get;}
        string ServiceType {get;}
        string PackageType {get;}
        string UpsPackageID {get;}
        System.Nullable<double> DeclaredValueAmount {get;}
        string DeclaredValueOption {get;}
        string WorldShipShipmentID {get;}
        string VoidIndicator {get;}
        string NumberOfPackages {get;}
        string LeadTrackingNumber {get;}
        System.Nullable<long> ShipmentIdCalculated {get;}

        IWorldShipProcessedEntity AsReadOnly();

        IWorldShipProcessedEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
