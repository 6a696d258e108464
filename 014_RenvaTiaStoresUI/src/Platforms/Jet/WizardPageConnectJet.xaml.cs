using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Jet
{
    /// <summary>
    /// Interaction logic for WizardPageConnectJet.xaml
    /// </summary>
    public partial class JetSettingsControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JetSettingsControl"/> class.
        /// </summary>
        public JetSettingsControl()
        {
            InitializeComponent();
        }
    }
}
