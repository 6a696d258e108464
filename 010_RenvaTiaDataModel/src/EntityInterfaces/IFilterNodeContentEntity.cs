using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFilterNodeContentEntity
    {
        string FilterNodeContentID {get;}
        byte[] RowVersion {get;}
        string CountVersion {get;}
        string Status {get;}
        string InitialCalculation {get;}
        string UpdateCalculation {get;}
        string ColumnMask {get;}
        string JoinMask {get;}
        string Cost {get;}
        string Count {get;}
        string EntityExistsQuery {get;}

        IFilterNodeContentEntity AsReadOnly();

        IFilterNodeContentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
