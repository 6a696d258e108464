/*
 * Order view extending IOrderEntity with a numeric LemonStandOrderID; both AsReadOnly overloads
 * hide IOrderEntity's with new and return this type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface ILemonStandOrderEntity : IOrderEntity
    {
        long LemonStandOrderID {get;}

        new ILemonStandOrderEntity AsReadOnly();

        new ILemonStandOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
