/*
 * Get-only pair linking a filter node content ID to one entity ID, both Int64; AsReadOnly returns
 * the same interface.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFilterNodeContentDetailEntity
    {
        global::System.Int64 FilterNodeContentID {get;}
        global::System.Int64 EntityID {get;}

        IFilterNodeContentDetailEntity AsReadOnly();

        IFilterNodeContentDetailEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
