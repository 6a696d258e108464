using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IInfopiaStoreEntity : IStoreEntity
    {
        string ApiToken {get;}
        string AccountNumber {get;}

        new IInfopiaStoreEntity AsReadOnly();

        new IInfopiaStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
