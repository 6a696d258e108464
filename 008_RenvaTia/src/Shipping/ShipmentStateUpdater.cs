using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Brings an unprocessed shipment's carrier data up to date through its shipment type before it is rated, saving it
    /// when asked (the return items panel asks for it; the shipment type manager's SetShipmentEnabled does the
    /// update and save, as the shipping window updates only the shipments not yet processed)
    /// </summary>
    public class ShipmentStateUpdater : IShipmentStateUpdater
    {
        private readonly ShipmentAdapterFactory shipmentTypeManager;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentStateUpdater(ShipmentAdapterFactory shipmentTypeManager)
        {
            this.shipmentTypeManager = shipmentTypeManager;
        }

        /// <summary>
        /// Update the rating state of the shipment, and save it when the value asks for it
        /// </summary>
        public void UpdateRatingState(ShipmentEntity shipment, bool value)
        {
            if (!shipment.Processed)
            {
                shipmentTypeManager.SetShipmentEnabled(shipment, value);
            }
        }
    }
}
