/*
 * Adds YahooOrderID to IOrderEntity; the new AsReadOnly overloads return IYahooOrderEntity instead
 * of the base type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IYahooOrderEntity : IOrderEntity
    {
        string YahooOrderID {get;}

        new IYahooOrderEntity AsReadOnly();

        new IYahooOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
