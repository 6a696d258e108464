using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Whether WorldShip is opened once shipments have been sent to it, kept in the shipping settings
    /// </summary>
    public class WorldShipLaunchPanel : UserControl
    {
        private readonly CheckBox launchWorldShip = new CheckBox { Location = new Point(3, 3), AutoSize = true, Text = "" };

        /// <summary>
        /// Constructor
        /// </summary>
        public WorldShipLaunchPanel()
        {
            Controls.Add(launchWorldShip);
        }

        /// <summary>
        /// Load the option from the shipping settings
        /// </summary>
        public void LoadSettings()
        {
            launchWorldShip.Checked = ShippingSettingsManager.Fetch().WorldShipLaunch;
        }

        /// <summary>
        /// Put the option into the given settings (the caller saves them)
        /// </summary>
        public void SaveSettings(ShippingSettingsEntity settings)
        {
            settings.WorldShipLaunch = launchWorldShip.Checked;
        }
    }
}
