using System.Windows.Forms;

namespace Selteza.Shared.UI
{
    /// <summary>
    /// Message boxes captioned with the application's name
    /// </summary>
    public static class MessageHelper
    {
        static string caption = Application.ProductName;

        /// <summary>
        /// Set the name that captions the message boxes
        /// </summary>
        public static void Initialize(string applicationName)
        {
            caption = applicationName;
        }

        /// <summary>
        /// Show an error message
        /// </summary>
        public static DialogResult ShowError(IWin32Window owner, string message) =>
            MessageBox.Show(owner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
