using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGenericModuleOrderItemEntity : IOrderItemEntity
    {
        long AmazonOrderItemCode {get;}

        new IGenericModuleOrderItemEntity AsReadOnly();

        new IGenericModuleOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
