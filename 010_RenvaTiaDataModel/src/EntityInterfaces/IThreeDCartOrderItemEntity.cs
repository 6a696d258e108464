/*
 * Extends IOrderItemEntity with a shipment ID; its read-only conversions are named
 * AsReadOnlyThreeDCartOrderItem instead of redeclaring AsReadOnly with new, so they add methods
 * rather than hide any.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IThreeDCartOrderItemEntity : IOrderItemEntity
    {
        long ThreeDCartShipmentID {get;}

        IThreeDCartOrderItemEntity AsReadOnlyThreeDCartOrderItem();

        IThreeDCartOrderItemEntity AsReadOnlyThreeDCartOrderItem(IDictionary<object, object> objectMap);
    }
}
