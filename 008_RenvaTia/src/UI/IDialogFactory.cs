using Selteza.Shared.UI;
using System;
using System.Windows;
using System.Windows.Forms;

namespace RenvaTia.UI
{
    /// <summary>
    /// Interface for a dialog factory.
    /// </summary>
    public interface IDialogFactory
    {
        /// <summary>
        /// Create the dialog.
        /// </summary>
        IDialog CreateDialog(Uri urlLink, string dialogTitle, IWin32Window owner, Size dialogSize);
    }
}
