/*
 * Standalone read-only record tying a ConsumerID and string ReferenceKey to an EntityID, with a
 * Reason text; it extends no other interface.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IObjectReferenceEntity
    {
        long ObjectReferenceID {get;}
        long ConsumerID {get;}
        string ReferenceKey {get;}
        long EntityID {get;}
        string Reason {get;}

        IObjectReferenceEntity AsReadOnly();

        IObjectReferenceEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
