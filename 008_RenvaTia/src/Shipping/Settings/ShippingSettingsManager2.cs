using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Reads, saves and changes the shipping settings (implemented by ShipmentSettingsService)
    /// </summary>
    public interface ShippingSettingsManager2
    {
        /// <summary>
        /// An editable copy of the current settings
        /// </summary>
        ShippingSettingsEntity LoadSettings();

        /// <summary>
        /// The current settings, for reading
        /// </summary>
        IShippingSettingsEntity LoadSettingsEntity();

        /// <summary>
        /// Save the given settings to the database
        /// </summary>
        void SaveSettings(ShippingSettingsEntity shippingSettings);

        /// <summary>
        /// Read the settings anew from the database
        /// </summary>
        void ResetSettings();

        /// <summary>
        /// Set the given type as the default
        /// </summary>
        void EnableCarrier(ShipmentTypeCode defaultTypeCode);

        /// <summary>
        /// Set the last shipment type
        /// </summary>
        void DisableCarrier(ShipmentTypeCode shipmentType);

        /// <summary>
        /// Remove the given type from the excluded ones
        /// </summary>
        void ToggleCarrier(ShipmentTypeCode shipmentTypeCode);
    }
}
