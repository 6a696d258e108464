using System;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.ShipSense.Population
{
    /// <summary>
    /// No-op implementation of the ShipSense populator
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance, RegisterAs = ComponentLifetime.Self)]
    public class ShipmentPopulationSource : IShipSensePopulator, IDisposable
    {
        private readonly int processedCount;
        private readonly int totalCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentPopulationSource()
        {
        }

        /// <summary>
        /// The number of items processed
        /// </summary>
        public int ProcessedCount => processedCount;

        /// <summary>
        /// The total number of items
        /// </summary>
        public int TotalCount => totalCount;

        /// <summary>
        /// Resets the state
        /// </summary>
        public void Reset()
        {
            // no-op
        }

        /// <summary>
        /// Gets the current shipment
        /// </summary>
        public ShipmentEntity GetShipment()
        {
            return null;
        }

        /// <summary>
        /// Sets the current shipment
        /// </summary>
        public void SetShipment(ShipmentEntity shipment)
        {
            // no-op
        }

        /// <summary>
        /// Moves on to the next shipment
        /// </summary>
        public void AdvanceShipment()
        {
            // no-op
        }

        /// <summary>
        /// Gets the current order
        /// </summary>
        public OrderEntity GetOrder()
        {
            return null;
        }

        /// <summary>
        /// Sets the current order
        /// </summary>
        public void SetOrder(OrderEntity order)
        {
            // no-op
        }

        /// <summary>
        /// Determines whether the specified key has been seen
        /// </summary>
        public bool HasKey(string context)
        {
            return false;
        }

        /// <summary>
        /// Adds the specified key
        /// </summary>
        public void AddKey(string context)
        {
            // no-op
        }

        /// <summary>
        /// Dispose logic
        /// </summary>
        public void Dispose()
        {
            // no-op
        }
    }
}
