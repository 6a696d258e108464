using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Settings.Warehouse
{
    /// <summary>
    /// Panel for warehouse settings
    /// </summary>
    public interface IWarehouseSettingsPanel
    {
        /// <summary>
        /// The UI element for the settings
        /// </summary>
        Control GetSettingsControl();

        /// <summary>
        /// Gets the settings
        /// </summary>
        SingleScanSettingsControl GetSettings();

        /// <summary>
        /// Sets the settings
        /// </summary>
        void SetSettings(SingleScanSettingsControl settings);
    }
}
