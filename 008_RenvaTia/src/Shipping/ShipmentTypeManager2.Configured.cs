/*
 * Adds a shipment type code to the comma-separated configured list in the shipping settings,
 * saving only when the code is not there yet, so repeated calls leave the stored list unchanged.
 */
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping
{
    public static partial class ShipmentTypeManager2
    {
        /// <summary>
        /// Record in the shipping settings that the shipment type has been set up
        /// </summary>
        public static void MarkAsConfigured(ShipmentTypeCode shipmentTypeCode)
        {
            ShippingSettingsEntity settings = ShippingSettingsManager.Fetch();
            if (Codes(settings.InternalConfigured).Contains(shipmentTypeCode))
            {
                return;
            }

            // Codes are stored as their integer values and the new one is appended, so marking
            // UpsWorldShip on "0" gives "0,1".
            settings.InternalConfigured = string.Join(",", Codes(settings.InternalConfigured).Concat(new[] { shipmentTypeCode }).Select(c => ((int) c).ToString()));
            ShippingSettingsManager.Save(settings);
        }
    }
}
