/*
 * Order view adding a Groupon order number and a parent order string; AsReadOnly is redeclared
 * with new to return IGrouponOrderEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGrouponOrderEntity : IOrderEntity
    {
        long GrouponOrderID {get;}
        string ParentOrderID {get;}

        new IGrouponOrderEntity AsReadOnly();

        new IGrouponOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
