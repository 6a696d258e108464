using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Gives the carrier's adapter for a shipment
    /// </summary>
    public interface ShipmentAdapterResolver
    {
        /// <summary>
        /// The adapter registered for the shipment's type
        /// </summary>
        ICarrierShipmentAdapter Get(ShipmentEntity shipment);
    }
}
