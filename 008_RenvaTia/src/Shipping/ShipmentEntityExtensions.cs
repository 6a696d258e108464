using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Extensions for shipment entities
    /// </summary>
    public static class ShipmentEntityExtensions
    {
        /// <summary>
        /// Is this shipment a UPS OnLine Tools shipment
        /// </summary>
        public static bool HasShipmentTypeCodeOne(this IShipmentEntity shipment)
        {
            if (shipment == null)
            {
                return false;
            }

            return shipment.ShipmentTypeCode == ShipmentTypeCode.UpsOnLineTools;
        }
    }
}
