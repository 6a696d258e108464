using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Amazon
{
    /// <summary>
    /// Interaction logic for AmazonWizardControl.xaml
    /// </summary>
    public partial class AmazonWizardControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonWizardControl()
        {
            InitializeComponent();
        }
    }
}
