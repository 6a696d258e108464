using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFedExProfileEntity
    {
        System.Nullable<long> FedExAccountID {get;}

        IFedExProfileEntity AsReadOnly();

        IFedExProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
