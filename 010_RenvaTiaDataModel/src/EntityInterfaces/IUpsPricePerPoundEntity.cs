/*
 * One rate row keyed by rate table, zone and int service, with no weight column, giving a decimal
 * Rate for that combination.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsPricePerPoundEntity
    {
        long UpsPricePerPoundID {get;}
        long UpsRateTableID {get;}
        string Zone {get;}
        int Service {get;}
        decimal Rate {get;}

        IUpsPricePerPoundEntity AsReadOnly();

        IUpsPricePerPoundEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
