using System;
using System.Collections.Generic;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Processes batches of shipments
    /// </summary>
    public interface ShipmentBatchProcessor
    {
        /// <summary>
        /// Apply a change to the shipment
        /// </summary>
        void ApplyShipmentChange(ShipmentEntity shipment, bool value, DataConnection connection);

        /// <summary>
        /// Apply a change to the shipment where the predicate matches
        /// </summary>
        void ApplyShipmentChangeWhere(ShipmentEntity shipment, bool value, Func<ShipmentEntity, bool> predicate);

        /// <summary>
        /// Remove the shipment
        /// </summary>
        void RemoveShipment(ShipmentEntity shipment);

        /// <summary>
        /// Process the shipments, returning the errors by shipment
        /// </summary>
        IDictionary<ShipmentEntity, Exception> ProcessShipments(IEnumerable<ShipmentEntity> shipments);

        /// <summary>
        /// Get the customs item for the shipment
        /// </summary>
        ShipmentCustomsItemEntity GetCustomsItem(ShipmentEntity shipment);
    }
}
