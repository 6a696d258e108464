using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Navigation;
using Selteza.Shared.UI;
using IWin32Window = System.Windows.Forms.IWin32Window;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// Dialog that shows a help link
    /// </summary>
    public partial class HyperlinkDialog : Window, IWin32Window, IDialog
    {
        IntPtr handle;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="owner">The owner window of the dialog.</param>
        public HyperlinkDialog(IWin32Window owner)
        {
            InitializeComponent();
            SetOwner(owner);
        }

        /// <summary>
        /// Gets the HWND that represents the window.
        /// </summary>
        public IntPtr Handle => handle;

        /// <summary>
        /// Close the dialog
        /// </summary>
        private void OnClose(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens a help link in a web browser
        /// </summary>
        private void OnOpenHelpLink(object sender, RequestNavigateEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        /// <summary>
        /// Sets the owner by getting the handle of the window and sets the owner for
        /// interop with WPF components.
        /// </summary>
        /// <param name="owner">The owner window of the dialog.</param>
        public void SetOwner(IWin32Window owner)
        {
            handle = owner.Handle;
            WindowInteropHelper helper = new WindowInteropHelper(this)
            {
                Owner = owner.Handle
            };
        }
    }
}
