/*
 * Adds no properties to IOrderItemEntity; it only narrows both AsReadOnly return types to
 * ILemonStandOrderItemEntity through new.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface ILemonStandOrderItemEntity : IOrderItemEntity
    {


        new ILemonStandOrderItemEntity AsReadOnly();

        new ILemonStandOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
