using System.Windows.Forms;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Shows the settings
    /// </summary>
    public interface ISettingsDialogLauncher
    {
        /// <summary>
        /// Show the user the settings
        /// </summary>
        DialogResult ShowSettings(IWin32Window owner);
    }
}
