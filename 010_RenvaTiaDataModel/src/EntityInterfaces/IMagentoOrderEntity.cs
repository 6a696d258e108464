/*
 * Extends IGenericModuleOrderEntity with a numeric MagentoOrderID; the new AsReadOnly overloads
 * return IMagentoOrderEntity instead of the parent type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMagentoOrderEntity : IGenericModuleOrderEntity
    {
        long MagentoOrderID {get;}

        new IMagentoOrderEntity AsReadOnly();

        new IMagentoOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
