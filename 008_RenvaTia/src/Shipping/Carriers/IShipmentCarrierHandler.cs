using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Interface for preparing orders to be shipped
    /// </summary>
    public interface IShipmentCarrierHandler
    {
        /// <summary>
        /// Perform any initial setup on the shipment to make it valid based on available information
        /// </summary>
        void ProcessShipment(ShipmentEntity shipment);
    }
}
