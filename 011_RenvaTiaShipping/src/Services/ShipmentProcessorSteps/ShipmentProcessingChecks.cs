using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Checks of a shipment that decide which steps of its processing apply
    /// </summary>
    public static class ShipmentProcessingChecks
    {
        /// <summary>
        /// Whether the license hides or forbids the shipment's type: its processing triggers no actions
        /// </summary>
        public static bool IsShipmentTypeRestricted(IShipmentEntity shipment) =>
            ShipmentTypeManager.ResolveShipmentType(shipment.ShipmentTypeCode).IsShipmentTypeRestricted;

        /// <summary>
        /// Whether the store's license has no shipment rules for the shipment's type (only best rate and Amazon shipments have)
        /// </summary>
        public static bool IsExempt(ShipmentEntity shipment) =>
            shipment.ShipmentTypeCode != ShipmentTypeCode.BestRate &&
            shipment.ShipmentTypeCode != ShipmentTypeCode.AmazonSFP &&
            shipment.ShipmentTypeCode != ShipmentTypeCode.AmazonSWA;
    }
}
