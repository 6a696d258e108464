using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls.Import
{
    /// <summary>
    /// Interaction logic for ImportDetailsControl.xaml
    /// </summary>
    public partial class ImportDetailsControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ImportDetailsControl()
        {
            InitializeComponent();
        }
    }
}
