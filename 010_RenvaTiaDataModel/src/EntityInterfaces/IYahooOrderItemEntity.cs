/*
 * Extends IOrderItemEntity with product ID and Url getters, and re-declares both AsReadOnly
 * overloads to return IYahooOrderItemEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IYahooOrderItemEntity : IOrderItemEntity
    {
        string YahooProductID {get;}
        string Url {get;}

        new IYahooOrderItemEntity AsReadOnly();

        new IYahooOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
