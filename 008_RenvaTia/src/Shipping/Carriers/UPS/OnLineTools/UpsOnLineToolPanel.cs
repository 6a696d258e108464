using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools
{
    /// <summary>
    /// Options of the UPS OnLine Tools shipment type kept in the shipping settings
    /// </summary>
    public class UpsOnLineToolPanel : UserControl
    {
        private readonly CheckBox enableMailInnovations = new CheckBox { Location = new Point(3, 3), AutoSize = true, Text = "" };

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOnLineToolPanel()
        {
            Controls.Add(enableMailInnovations);
        }

        /// <summary>
        /// Load the options from the shipping settings
        /// </summary>
        public void LoadDefaults()
        {
            enableMailInnovations.Checked = ShippingSettingsManager.Fetch().UpsMailInnovationsEnabled;
        }

        /// <summary>
        /// Put the options into the shipping settings (the caller saves them)
        /// </summary>
        public void Apply()
        {
            ShippingSettingsManager.Fetch().UpsMailInnovationsEnabled = enableMailInnovations.Checked;
        }
    }
}
