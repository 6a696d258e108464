using System.Collections.Generic;
using System.Linq;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The state of each shipment type in the shipping settings: configured (set up) and enabled (not excluded by the user)
    /// </summary>
    public static partial class ShipmentTypeManager2
    {
        /// <summary>
        /// Has the shipment type been set up?
        /// </summary>
        public static bool IsConfigured(ShipmentTypeCode shipmentTypeCode) =>
            Codes(ShippingSettingsManager.FetchReadOnly().InternalConfigured).Contains(shipmentTypeCode);

        /// <summary>
        /// Is the shipment type available, i.e. not excluded in the shipping settings?
        /// </summary>
        public static bool IsEnabled(ShipmentTypeCode shipmentTypeCode) =>
            !Codes(ShippingSettingsManager.FetchReadOnly().InternalExcluded).Contains(shipmentTypeCode);

        /// <summary>
        /// Does the carrier ship only through DalvaVel (its accounts are DalvaVel carrier accounts, with no web service
        /// of its own in the program)?
        /// </summary>
        public static bool IsDalvaVelCarrier(ShipmentTypeCode shipmentTypeCode) =>
            shipmentTypeCode == ShipmentTypeCode.DhlExpress || shipmentTypeCode == ShipmentTypeCode.DhlEcommerce ||
            shipmentTypeCode == ShipmentTypeCode.Asendia || shipmentTypeCode == ShipmentTypeCode.AmazonSWA;

        /// <summary>
        /// The shipment type codes a settings column holds, comma separated
        /// </summary>
        private static IEnumerable<ShipmentTypeCode> Codes(string list) =>
            (list ?? string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(c => (ShipmentTypeCode) int.Parse(c.Trim()));
    }
}
