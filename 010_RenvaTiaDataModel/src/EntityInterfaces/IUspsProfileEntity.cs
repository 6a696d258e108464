/*
 * Read-only view of profile-level defaults for this carrier: account, postage hiding, full address
 * validation and rate shopping, each nullable so a profile can leave it unset.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUspsProfileEntity
    {
        long ShippingProfileID {get;}
        System.Nullable<long> UspsAccountID {get;}
        System.Nullable<bool> HidePostage {get;}
        System.Nullable<bool> RequireFullAddressValidation {get;}
        System.Nullable<bool> RateShop {get;}

        IUspsProfileEntity AsReadOnly();

        IUspsProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
