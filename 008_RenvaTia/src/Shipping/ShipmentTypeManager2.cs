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
        /// The shipment type codes a settings column holds, comma separated
        /// </summary>
        private static IEnumerable<ShipmentTypeCode> Codes(string list) =>
            (list ?? string.Empty).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(c => (ShipmentTypeCode) int.Parse(c.Trim()));
    }
}
