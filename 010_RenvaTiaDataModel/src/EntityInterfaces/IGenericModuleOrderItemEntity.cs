using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGenericModuleOrderItemEntity : IOrderItemEntity
    {
        long AmazonOrderItemCode {get;}
    }
}
