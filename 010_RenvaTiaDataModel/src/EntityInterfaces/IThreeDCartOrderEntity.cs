/*
 * Extends IOrderEntity with one extra ID and redeclares both AsReadOnly overloads with new, so
 * they return this derived type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IThreeDCartOrderEntity : IOrderEntity
    {
        long ThreeDCartOrderID {get;}

        new IThreeDCartOrderEntity AsReadOnly();

        new IThreeDCartOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
