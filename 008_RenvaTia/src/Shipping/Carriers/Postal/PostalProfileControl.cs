using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// A control that shows a postal carrier's part of the shipping settings: it loads them when shown and
    /// writes them back into the settings being saved
    /// </summary>
    public class PostalProfileControl : UserControl
    {
        /// <summary>
        /// Load the settings into the control
        /// </summary>
        public virtual void LoadSettings()
        {
        }

        /// <summary>
        /// Write the control's values into the settings
        /// </summary>
        public virtual void SaveSettings(ShippingSettingsEntity settings)
        {
        }
    }
}
