/*
 * Order item view adding one string, AmazonOrderItemCode, to IOrderItemEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGenericModuleOrderItemEntity : IOrderItemEntity
    {
        string AmazonOrderItemCode {get;}
    }
}
