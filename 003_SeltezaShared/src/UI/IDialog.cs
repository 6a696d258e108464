using System.Windows;
using System.Windows.Interop;

namespace Selteza.Shared.UI
{
    /// <summary>
    /// A dialog window the container hands out (the program's WPF windows implement it)
    /// </summary>
    public interface IDialog
    {
        object DataContext { get; set; }

        bool? ShowDialog();

        bool? DialogResult { get; set; }

        Window Owner { get; set; }

        WindowStartupLocation WindowStartupLocation { get; set; }

        bool Topmost { get; set; }

        void Close();
    }

    /// <summary>
    /// Owner of a dialog
    /// </summary>
    public static class DialogExtensions
    {
        /// <summary>
        /// Make a WinForms window the owner of the dialog
        /// </summary>
        public static void LoadOwner(this IDialog dialog, System.Windows.Forms.IWin32Window owner)
        {
            if (dialog is Window window && owner != null)
            {
                new WindowInteropHelper(window) { Owner = owner.Handle };
            }
        }
    }
}
