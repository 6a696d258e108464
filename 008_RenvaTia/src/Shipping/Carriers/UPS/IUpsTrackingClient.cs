using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Tracking client for UPS
    /// </summary>
    public interface IUpsTrackingClient
    {
        /// <summary>
        /// Get Tracking Info
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        Task<DetailSection> TrackShipmentAsync(ShipmentEntity shipment);
    }
}
