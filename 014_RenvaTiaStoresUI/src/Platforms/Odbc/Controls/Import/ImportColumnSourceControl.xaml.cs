using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Odbc.Controls.Import
{
    /// <summary>
    /// Interaction logic for ImportIntroControl.xaml
    /// </summary>
    public partial class ImportIntroControl : UserControl
    {
        public ImportIntroControl()
        {
            InitializeComponent();
        }
    }
}
