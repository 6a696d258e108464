using System.Windows.Forms;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// A control in a rule action panel's settings area that saves its own settings
    /// </summary>
    public abstract class ShippingSettingsControlBase : UserControl
    {
        /// <summary>
        /// Save the control's settings
        /// </summary>
        public abstract void SaveSettings();
    }
}
