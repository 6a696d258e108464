using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Knowledgebase for ShipSense
    /// </summary>
    public interface ShipSenseBase
    {
        /// <summary>
        /// The shipments
        /// </summary>
        IEnumerable<ShipmentEntity> Shipments { get; }

        /// <summary>
        /// List the knowledge entries
        /// </summary>
        IEnumerable<KnowledgebaseEntry> Entries { get; }

        /// <summary>
        /// Load the shipment list
        /// </summary>
        void LoadShipments(IEnumerable<ShipmentEntity> shipments);

        /// <summary>
        /// Add a shipment
        /// </summary>
        void AddShipment(ShipmentEntity shipment);

        /// <summary>
        /// Clear all entries
        /// </summary>
        void Clear();

        /// <summary>
        /// Remove a shipment
        /// </summary>
        void RemoveShipment(ShipmentEntity shipment);

        /// <summary>
        /// Update a shipment
        /// </summary>
        void UpdateShipment(ShipmentEntity shipment);
    }
}
