/*
 * Order view adding two Etsy flags; AsReadOnly is redeclared with new, so it returns
 * IEtsyOrderEntity instead of the base type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEtsyOrderEntity : IOrderEntity
    {
        bool GiftMessageEmpty {get;}
        bool IsDigital {get;}

        new IEtsyOrderEntity AsReadOnly();

        new IEtsyOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
