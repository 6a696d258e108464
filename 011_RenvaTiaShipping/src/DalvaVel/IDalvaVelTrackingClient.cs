using System.Threading.Tasks;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Retrieves tracking from DalvaVel
/// </summary>
public interface IDalvaVelTrackingClient
{
    /// <summary>
    /// Get the tracking for the shipment
    /// </summary>
    Task<TrackingResult> GetTrackingAsync(ShipmentEntity shipment, ApiLogSource logSource, string carrierCode, string trackingNumber);
}
