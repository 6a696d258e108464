using System;
using Selteza.Shared.Metrics;
using RenvaTia.Shipping;

namespace RenvaTia.Core.Shipping
{
    /// <summary>
    /// Tracks shipping metrics
    /// </summary>
    public interface IShippingMetricsTracker : IMetricsClient, IMetricsSession, IDisposable
    {
        /// <summary>
        /// Record the shipment type
        /// </summary>
        void RecordShipmentType(ShipmentTypeCode shipmentTypeCode);
    }
}
