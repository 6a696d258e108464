using System.Windows.Forms;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Opens a dialog window as the container hands it out
    /// </summary>
    public interface INativeDialogHelper
    {
        /// <summary>
        /// Shows the dialog modally over the owner and hands back how it was closed
        /// </summary>
        DialogResult ShowDialog(Form dialog, IWin32Window owner);
    }

    /// <summary>
    /// Opens Windows Forms dialogs for INativeDialogHelper
    /// </summary>
    public class NativeDialogHelper : INativeDialogHelper
    {
        /// <summary>
        /// Shows the dialog modally over the owner and hands back how it was closed
        /// </summary>
        public DialogResult ShowDialog(Form dialog, IWin32Window owner) => dialog.ShowDialog(owner);
    }
}
