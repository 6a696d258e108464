using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls.Upload
{
    /// <summary>
    /// Interaction logic for UploadInstructionsControl.xaml
    /// </summary>
    public partial class UploadInstructionsControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UploadInstructionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handle a request to navigate to the instructions
        /// </summary>
        private void OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }
    }
}
