/*
 * Get-only pair of int codes recording a package type excluded for a shipment type; AsReadOnly
 * returns the same interface.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IExcludedPackageTypeEntity
    {
        int ShipmentType {get;}
        int PackageType {get;}

        IExcludedPackageTypeEntity AsReadOnly();

        IExcludedPackageTypeEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
