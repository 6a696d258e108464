using System.Windows.Forms;
using Selteza.Shared.Metrics;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Opens the add-store dialog
    /// </summary>
    public interface IStoreDialogLauncher
    {
        /// <summary>
        /// Show the dialog; true when a store was added
        /// </summary>
        bool ShowDialog(IWin32Window owner, OpenedFromSource openedFrom);
    }
}
