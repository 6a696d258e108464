using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Handles a shipment by loading its insurance policy
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class ShipmentHandler : IShipmentHandler
    {
        /// <summary>
        /// Load the insurance policy of the shipment
        /// </summary>
        public void HandleShipment(ShipmentEntity shipment)
        {
            ShipmentRelationLoader.LoadInsurancePolicy(shipment);
        }
    }
}
