using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEtsyOrderItemEntity : IOrderItemEntity
    {
        string ListingID {get;}
        string TransactionID {get;}
        string Note {get;}

        new IEtsyOrderItemEntity AsReadOnly();

        new IEtsyOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
