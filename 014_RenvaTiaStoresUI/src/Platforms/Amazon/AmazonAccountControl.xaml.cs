using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Amazon
{
    /// <summary>
    /// Interaction logic for AmazonAccountControl.xaml
    /// </summary>
    public partial class AmazonAccountControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonAccountControl()
        {
            InitializeComponent();
        }
    }
}
