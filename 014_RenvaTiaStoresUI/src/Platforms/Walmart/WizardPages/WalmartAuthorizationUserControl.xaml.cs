using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Walmart.WizardPages
{
    /// <summary>
    /// Interaction logic for WalmartWizardPageView.xaml
    /// </summary>
    public partial class WalmartWizardPageView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WalmartWizardPageView()
        {
            InitializeComponent();
        }
    }
}
