using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IJetStoreEntity : IStoreEntity
    {
        string ApiUser {get;}
        string Secret {get;}
        string MerchantID {get;}
        string PrimaryFulfillmentNode {get;}

        new IJetStoreEntity AsReadOnly();

        new IJetStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
