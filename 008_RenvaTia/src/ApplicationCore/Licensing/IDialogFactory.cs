using System.Windows.Forms;
using Selteza.Shared.UI;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Factory for dialogs
    /// </summary>
    public interface IDialogFactory
    {
        /// <summary>
        /// Create a dialog for the given store name
        /// </summary>
        IDialog CreateDialog(string storeName, IWin32Window owner);
    }
}
