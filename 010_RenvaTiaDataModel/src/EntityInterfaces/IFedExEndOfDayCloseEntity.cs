/*
 * Get-only record of one end-of-day close for a FedEx account, holding the account ID and number,
 * the close date and whether the close covered SmartPost.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFedExEndOfDayCloseEntity
    {
        long FedExEndOfDayCloseID {get;}
        long FedExAccountID {get;}
        string AccountNumber {get;}
        DateTime CloseDate {get;}
        bool IsSmartPost {get;}

        IFedExEndOfDayCloseEntity AsReadOnly();

        IFedExEndOfDayCloseEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
