using System;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Express1;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1
{
    /// <summary>
    /// Panel for the Express1 USPS single source setting
    /// </summary>
    public class UspsSingleSourcePanel : Postal.Express1.Express1SettingsPanel
    {
        /// <summary>
        /// Load settings from a ShippingSettingsEntity
        /// </summary>
        public void LoadSettings(ShippingSettingsEntity settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(ResourceLookup.CreateTimeout("", 1));
            }

            SingleSourceCheckBox.Checked = settings.Express1UspsSingleSource;
        }

        /// <summary>
        /// Save settings from context to the ShippingSettingsEntity
        /// </summary>
        public void SaveSettings(ShippingSettingsEntity settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(ResourceLookup.CreateTimeout("", 16));
            }
            
            settings.Express1UspsSingleSource = SingleSourceCheckBox.Checked;
        }
    }
}
