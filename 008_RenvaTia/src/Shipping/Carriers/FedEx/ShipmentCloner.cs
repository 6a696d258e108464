using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Copies of shipments
    /// </summary>
    public static class ShipmentCloner
    {
        /// <summary>
        /// A full copy of the shipment with the related entities it has loaded
        /// </summary>
        public static ShipmentEntity GetFirstHighestResolutionShipment(ShipmentEntity shipment) =>
            EntityCollectionHelper.CloneEntity(shipment, false);
    }
}
