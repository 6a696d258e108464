/*
 * Get-only view of a profile's Endicia account link; it is nullable, so a profile may name no
 * account.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEndiciaProfileEntity
    {
        System.Nullable<long> EndiciaAccountID {get;}

        IEndiciaProfileEntity AsReadOnly();

        IEndiciaProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
