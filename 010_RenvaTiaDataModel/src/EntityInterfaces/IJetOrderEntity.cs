using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IJetOrderEntity : IOrderEntity
    {
        string MerchantOrderId {get;}
        string TwoDayGroup {get;}

        new IJetOrderEntity AsReadOnly();

        new IJetOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
