/*
 * Store view adding only the MapPaymentMethods string, with both AsReadOnly overloads narrowed to
 * IMivaStoreEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMivaStoreEntity : IStoreEntity
    {
        string MapPaymentMethods {get;}

        new IMivaStoreEntity AsReadOnly();

        new IMivaStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
