/*
 * One rate row keyed by table, zone and service; unlike the other rate rows, Service and Rate are
 * strings rather than numbers.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsLetterRateEntity
    {
        long UpsLetterRateID {get;}
        string UpsRateTableID {get;}
        string Zone {get;}
        string Service {get;}
        string Rate {get;}

        IUpsLetterRateEntity AsReadOnly();

        IUpsLetterRateEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
