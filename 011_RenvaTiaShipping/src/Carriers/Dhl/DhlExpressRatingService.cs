using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Rates DHL Express shipments through DalvaVel
    /// </summary>
    public interface DhlExpressRatingService
    {
        /// <summary>
        /// Get the rates for the shipment
        /// </summary>
        RateResult GetRates(ShipmentEntity shipment);
    }
}
