/*
 * Shows the store connection dialog, owned by the given WinForms window.
 */
using IWin32 = System.Windows.Forms.IWin32Window;

namespace RenvaTia.Stores.Services
{
    public interface IStoreConnectionService
    {
        void ShowConnectionDialog(IWin32 owner);
    }
}
