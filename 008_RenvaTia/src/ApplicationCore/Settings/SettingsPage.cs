using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Settings
{
    /// <summary>
    /// A page of the options dialog (SettingsForm)
    /// </summary>
    public class SettingsPage : UserControl
    {
        /// <summary>
        /// Save the changes made on this settings page; called when the user closes the options dialog with OK
        /// </summary>
        public virtual void OnInitialize()
        {
        }
    }
}
