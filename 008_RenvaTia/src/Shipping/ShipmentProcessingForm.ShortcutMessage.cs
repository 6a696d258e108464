using System.Windows.Forms;
using RenvaTia.Common.IO.KeyboardShortcuts.Messages;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Form for processing shipments
    /// </summary>
    public partial class ShipmentProcessingForm : Form
    {
        /// <summary>
        /// Pass a keyboard shortcut message to the shortcut handler
        /// </summary>
        private async void OnKeyboardShortcut(KeyboardShortcutMessage message)
        {
            // Being async void, callers return before the handler finishes, and any handler
            // exception is rethrown on the UI context.
            HandleKeyboardShortcut(message);
        }
    }
}
