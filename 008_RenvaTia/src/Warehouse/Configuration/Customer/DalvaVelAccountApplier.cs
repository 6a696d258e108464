/*
 * Merges DalvaVel account credentials from a hub configuration into the stored shipping settings,
 * loading them once and saving only when something is written.
 */
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.DTO;
using System;

namespace RenvaTia.Warehouse.Configuration.Customer
{
    /// <summary>
    /// Save carrier configuration from hub
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    public class DalvaVelAccountApplier : CustomerConfigurationBase
    {
        private readonly ShippingSettingsManager2 shippingSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public DalvaVelAccountApplier(ShippingSettingsManager2 shippingSettings)
        {
            this.shippingSettings = shippingSettings;
        }

        /// <summary>
        /// Save carrier configuration from hub
        /// </summary>
        public void ApplyHubConfiguration(HubConfiguration configuration)
        {
            var settings = shippingSettings.LoadSettings();
            var hasApiKey = !string.IsNullOrWhiteSpace(settings.DalvaVelApiKey);

            // With no stored account ID, the hub's ID and key are adopted and saved, unless a key
            // is already stored, in which case the method returns and nothing changes.
            if (string.IsNullOrWhiteSpace(settings.DalvaVelAccountID))
            {
                if (hasApiKey)
                {
                    return;
                }

                settings.DalvaVelAccountID = configuration.DalvaVelAccountID;
                settings.DalvaVelApiKey = configuration.DalvaVelApiKey;
                shippingSettings.SaveSettings(settings);
                return;
            }

            // With a stored ID, only the key is refreshed, and only when the IDs match and the
            // keys differ, both ignoring case. For example, stored "abc"/"k1" against hub
            // "ABC"/"K1" saves nothing, while hub "ABC"/"k2" replaces the key but keeps the stored
            // ID "abc". A different ID leaves the settings unchanged.
            if (string.Equals(settings.DalvaVelAccountID, configuration.DalvaVelAccountID, StringComparison.InvariantCultureIgnoreCase) &&
                !string.Equals(settings.DalvaVelApiKey, configuration.DalvaVelApiKey, StringComparison.InvariantCultureIgnoreCase))
            {
                settings.DalvaVelApiKey = configuration.DalvaVelApiKey;
                shippingSettings.SaveSettings(settings);
            }
        }
    }
}
