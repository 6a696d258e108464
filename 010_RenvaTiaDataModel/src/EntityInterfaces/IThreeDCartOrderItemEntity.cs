using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IThreeDCartOrderItemEntity : IOrderItemEntity
    {
        string ThreeDCartShipmentID {get;}

        new IThreeDCartOrderItemEntity AsReadOnly();

        new IThreeDCartOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
