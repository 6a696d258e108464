/*
 * Exposes one audit record as get-only values: user, computer, date, reason and action, with an
 * EntityID that may be null.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAuditEntity
    {
        long AuditID {get;}
        byte[] RowVersion {get;}
        long TransactionID {get;}
        long UserID {get;}
        long ComputerID {get;}
        int Reason {get;}
        string ReasonDetail {get;}
        DateTime Date {get;}
        int Action {get;}
        System.Nullable<long> EntityID {get;}
        bool HasEvents {get;}

        IAuditEntity AsReadOnly();

        IAuditEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
