/*
 * Get-only pair of int codes recording a service type excluded for a shipment type; it has the
 * same shape as IExcludedPackageTypeEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IExcludedServiceTypeEntity
    {
        int ShipmentType {get;}
        int ServiceType {get;}

        IExcludedServiceTypeEntity AsReadOnly();

        IExcludedServiceTypeEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
