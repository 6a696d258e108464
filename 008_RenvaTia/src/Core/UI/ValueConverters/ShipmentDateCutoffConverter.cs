using System;
using System.Globalization;
using System.Windows;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Core.UI.ValueConverters
{
    /// <summary>
    /// Turns a shipment type into what the ship date cutoff help shows of it: its cutoff time as text,
    /// or whether it shows at all (only when the type's cutoff is enabled)
    /// </summary>
    public class ShipmentDateCutoffConverter
    {
        /// <summary>
        /// The cutoff of the shipment type (value) as a string (the time of day) or a Visibility
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ShipmentDateCutoff cutoff = ShippingSettingsManager.Fetch().GetShipmentDateCutoff((ShipmentTypeCode) value);

            if (targetType == typeof(Visibility))
            {
                return cutoff.Enabled ? Visibility.Visible : Visibility.Collapsed;
            }

            return DateTime.Today.Add(cutoff.CutoffTime).ToString("t", culture ?? CultureInfo.CurrentCulture);
        }
    }
}
