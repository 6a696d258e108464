/*
 * Exposes a shipment's return item as get-only properties: name, quantity, weight, notes, SKU,
 * code, a row version, and its shipment as both an ID and an entity.
 */
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShipmentReturnItem' in code.<br/><br/>
    /// </summary>
    public interface IShipmentReturnItemEntity
    {
        long ShipmentReturnItemID {get;}
        byte[] RowVersion {get;}
        long ShipmentID {get;}
        string Name {get;}
        /// <summary>
        /// Quantity is a double rather than an integer, so fractional amounts can be held.
        /// </summary>
        double Quantity {get;}
        double Weight {get;}
        string Notes {get;}
        string SKU {get;}
        string Code {get;}
        IShipmentEntity Shipment { get; }

        IShipmentReturnItemEntity AsReadOnly();

        IShipmentReturnItemEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
