using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
    /// <summary>
    /// Shipment reference helper
    /// </summary>
    public class ShipmentReference
    {
        private readonly ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentReference(ShipmentEntity shipment)
        {
            this.shipment = shipment;
        }

        /// <summary>
        /// Get the reference of the shipment
        /// </summary>
        public string GetReference()
        {
            return FormatReference(shipment);
        }

        /// <summary>
        /// Format the reference of the given shipment
        /// </summary>
        public static string FormatReference(IShipmentEntity shipment)
        {
            string plaintext = $"{shipment.OrderID}-{shipment.ShipmentID}";

            return plaintext;
        }
    }
}
