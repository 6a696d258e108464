/*
 * Shows the store setup dialog, owned by the given WinForms window.
 */
using IWin32 = System.Windows.Forms.IWin32Window;

namespace RenvaTia.Stores.Services
{
    public interface IStoreSetupService
    {
        void ShowSetupDialog(IWin32 owner);
    }
}
