using Selteza.Shared.UI;

namespace RenvaTia.Shipping.Services.Dialogs;

/// <summary>
/// Creates a dialog
/// </summary>
public interface IDialogFactory
{
    /// <summary>
    /// Create the dialog for the given owner
    /// </summary>
    IDialog CreateDialog(System.Windows.Forms.IWin32Window owner);
}
