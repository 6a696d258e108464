using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Handles a shipment
    /// </summary>
    public interface IShipmentHandler
    {
        /// <summary>
        /// Handle the given shipment
        /// </summary>
        void HandleShipment(ShipmentEntity shipment);
    }
}
