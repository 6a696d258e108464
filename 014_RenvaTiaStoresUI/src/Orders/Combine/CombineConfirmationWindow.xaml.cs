/*
 * WPF dialog for confirming an order combine, registered with the component container. It can be
 * parented to a Windows Forms window by handle, and it exposes its dialog members through IDialog
 * so callers can work only through that interface.
 */
using System.Windows;
using System.Windows.Interop;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Stores.Orders.Combine;

namespace RenvaTia.Stores.UI.Orders.Combine
{
    /// <summary>
    /// Interaction logic for CombineConfirmationWindow.xaml
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public partial class CombineConfirmationWindow : Window, ICombineConfirmView, IDialog
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CombineConfirmationWindow()
        {
            // Builds the XAML-defined content, which must exist before anything reads or binds the
            // window's elements.
            InitializeComponent();
        }

        /// <summary>
        /// Set the owner window
        /// </summary>
        public void SetOwnerWindow(System.Windows.Forms.IWin32Window owner)
        {
            // Setting the interop owner to the Forms window's handle makes this WPF window owned
            // by that Win32 window, so it stays above it; a null owner throws when Handle is read.
            WindowInteropHelper helper = new WindowInteropHelper(this) { Owner = owner.Handle };
        }

        #region IDialog Members
        /// <summary>
        /// Each IDialog member forwards straight to the matching Window member, so values set
        /// through the interface act on this window itself.
        /// </summary>
        object IDialog.DataContext { get => DataContext; set => DataContext = value; }
        bool? IDialog.ShowDialog() => ShowDialog();
        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }
        Window IDialog.Owner { get => Owner; set => Owner = value; }
        WindowStartupLocation IDialog.WindowStartupLocation { get => WindowStartupLocation; set => WindowStartupLocation = value; }
        bool IDialog.Topmost { get => Topmost; set => Topmost = value; }
        void IDialog.Close() => Close();
        #endregion IDialog Members
    }
}
