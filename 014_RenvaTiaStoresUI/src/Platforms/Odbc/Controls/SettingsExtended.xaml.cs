using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls
{
    /// <summary>
    /// Page listing ODBC mappings next to their scrollable details
    /// </summary>
    public partial class OdbcMappingListPage : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OdbcMappingListPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scroll the results back to the top when the selection changes
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            resultsScrollViewer.ScrollToTop();
        }
    }
}
