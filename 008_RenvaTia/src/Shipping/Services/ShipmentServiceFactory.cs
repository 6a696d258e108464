using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Factory for creating a shipment adapter
    /// </summary>
    public interface ShipmentServiceFactory
    {
        /// <summary>
        /// Creates a ICarrierShipmentAdapter object for the specified shipment.
        /// </summary>
        ICarrierShipmentAdapter CreateAdapter(ShipmentEntity shipment);
    }
}
