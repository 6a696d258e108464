using System.Windows.Forms;

namespace RenvaTia.Shipping.Carriers;

/// <summary>
/// Represents a control that can be used in a modal dialog
/// </summary>
public interface ICarrierSetupDialog : System.IDisposable
{
    /// <summary>
    /// Used to show a dialog with a particular window as the owner
    /// </summary>
    ///<remarks>There is no support in this interface for creating dialog windows
    /// without owners.</remarks>
    DialogResult ShowDialog(IWin32Window owner);
}
