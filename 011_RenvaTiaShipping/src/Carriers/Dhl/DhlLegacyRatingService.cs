using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Rates DHL Express shipments of accounts not connected through DalvaVel (through Stamps)
    /// </summary>
    public interface DhlLegacyRatingService
    {
        /// <summary>
        /// Get the rates for the shipment
        /// </summary>
        RateResult GetRates(ShipmentEntity shipment);
    }
}
