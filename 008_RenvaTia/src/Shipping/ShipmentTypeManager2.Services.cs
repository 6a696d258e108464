using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The service descriptions of shipments, from the shipment type that ships them
    /// </summary>
    public static partial class ShipmentTypeManager2
    {
        /// <summary>
        /// The description of the service the shipment uses
        /// </summary>
        public static string GetServiceUsed(ShipmentEntity shipment) =>
            ShipmentTypeManager.CreateForShipment(shipment).GetServiceDescription(shipment);

        /// <summary>
        /// The description of the service a processed shipment of the given type was shipped with
        /// </summary>
        public static string GetServiceUsed(ShipmentTypeCode shipmentType, string service) =>
            ShipmentTypeManager.ResolveShipmentType(shipmentType).ParseServiceName(service);
    }
}
