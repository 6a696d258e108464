using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Questions asked of a shipment that its shipment type answers
    /// </summary>
    public static class ShipmentFilters
    {
        /// <summary>
        /// Does the shipment need a customs declaration?
        /// </summary>
        public static bool IsCustomsRequired(ShipmentEntity shipment) =>
            ShipmentTypeManager.CreateForShipment(shipment).IsCustomsRequired(shipment);

        /// <summary>
        /// Does the shipment go to another country than it leaves from?
        /// </summary>
        public static bool IsInternational(ShipmentEntity shipment) =>
            !ShipmentTypeManager.CreateForShipment(shipment).IsDomesticAddress(shipment);

        /// <summary>
        /// Whether the shipment has been saved to the database
        /// </summary>
        public static bool IsSaved(ShipmentEntity shipment) => !shipment.IsNew;
    }
}
