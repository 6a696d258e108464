using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ShipSense.Population
{
    /// <summary>
    /// Supplies ShipSenseLoader with the orders and shipments to process, and keeps its working keys
    /// </summary>
    public interface IShipSensePopulator : IDisposable
    {
        /// <summary>
        /// The number of processed shipments not yet in ShipSense
        /// </summary>
        int ProcessedCount { get; }

        /// <summary>
        /// The number of shipments
        /// </summary>
        int TotalCount { get; }

        /// <summary>
        /// Resets the ShipSense data
        /// </summary>
        void Reset();

        /// <summary>
        /// The next shipment to process, or null
        /// </summary>
        ShipmentEntity GetShipment();

        /// <summary>
        /// Saves a processed shipment
        /// </summary>
        void SetShipment(ShipmentEntity shipment);

        /// <summary>
        /// Clears the orders' ShipSense hash keys
        /// </summary>
        void AdvanceShipment();

        /// <summary>
        /// The next order to process, or null
        /// </summary>
        OrderEntity GetOrder();

        /// <summary>
        /// Saves a processed order
        /// </summary>
        void SetOrder(OrderEntity order);

        /// <summary>
        /// Whether the named working table is there
        /// </summary>
        bool HasKey(string key);

        /// <summary>
        /// Makes the named working table
        /// </summary>
        void AddKey(string key);
    }
}
