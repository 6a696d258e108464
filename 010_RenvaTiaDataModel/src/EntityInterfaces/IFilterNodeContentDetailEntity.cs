using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFilterNodeContentDetailEntity
    {
        string FilterNodeContentID {get;}
        string EntityID {get;}

        IFilterNodeContentDetailEntity AsReadOnly();

        IFilterNodeContentDetailEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
