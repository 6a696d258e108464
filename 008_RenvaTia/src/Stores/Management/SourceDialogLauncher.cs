using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// Opens the store setup dialog
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class SourceDialogLauncher : IStoreDialogLauncher
    {
        /// <summary>
        /// Show the store setup dialog
        /// </summary>
        public bool ShowDialog(IWin32Window owner, OpenedFromSource openedFrom)
        {
            return StoreSetupLauncher.ShowDialog(owner, openedFrom);
        }
    }
}
