using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Services of a carrier
    /// </summary>
    public interface CarrierServices
    {
        /// <summary>
        /// Create the rating editor for the shipment
        /// </summary>
        RateResult CreateRatingEditor(ShipmentEntity shipment, bool value);
    }
}
