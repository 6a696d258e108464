using Selteza.Shared.Metrics;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Services.Telemetry
{
    /// <summary>
    /// Records telemetry for a shipment
    /// </summary>
    public interface IShipmentTelemetry
    {
        /// <summary>
        /// Record the shipment to the metrics session
        /// </summary>
        void RecordShipment(ITimerScope metricsSession, IShipmentEntity shipment);
    }
}
