/*
 * One rate row keyed by rate table, zone, whole-pound weight and int service, giving a decimal
 * Rate for that combination.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsPackageRateEntity
    {
        long UpsPackageRateID {get;}
        long UpsRateTableID {get;}
        string Zone {get;}
        int WeightInPounds {get;}
        int Service {get;}
        decimal Rate {get;}

        IUpsPackageRateEntity AsReadOnly();

        IUpsPackageRateEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
