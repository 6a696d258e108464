/*
 * Order view extending IOrderEntity with a string NetworkSolutionsOrderID and a
 * CombinedOrderSequence string; the new AsReadOnly overloads hide IOrderEntity's and return this
 * type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INetworkSolutionsOrderEntity : IOrderEntity
    {
        string NetworkSolutionsOrderID {get;}
        string CombinedOrderSequence {get;}

        new INetworkSolutionsOrderEntity AsReadOnly();

        new INetworkSolutionsOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
