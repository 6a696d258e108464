/*
 * Links a shipping profile to an account; OnTracAccountID is nullable, so a profile can name no
 * account.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOnTracProfileEntity
    {
        long ShippingProfileID {get;}
        System.Nullable<long> OnTracAccountID {get;}

        IOnTracProfileEntity AsReadOnly();

        IOnTracProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
