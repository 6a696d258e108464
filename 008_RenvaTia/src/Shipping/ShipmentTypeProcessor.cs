using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Processes a shipment type
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class ShipmentTypeProcessor : IShipmentTypeProcessor
    {
        /// <summary>
        /// Process the given shipment type
        /// </summary>
        public void ProcessShipmentType(ShipmentTypeCode shipmentTypeCode)
        {
            ShipmentTypeActions.Apply(shipmentTypeCode, false, null, true);
        }
    }
}
