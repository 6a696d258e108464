using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// A message box as the container hands it out
    /// </summary>
    public interface INativeMessageBoxHelper
    {
        /// <summary>
        /// Shows the message over the owner and hands back the button pressed
        /// </summary>
        DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
    }

    /// <summary>
    /// The Windows message box behind INativeMessageBoxHelper
    /// </summary>
    public class NativeMessageBoxHelper : INativeMessageBoxHelper
    {
        /// <summary>
        /// Shows the message over the owner and hands back the button pressed
        /// </summary>
        public DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(owner, text, caption, buttons, icon);
    }
}
