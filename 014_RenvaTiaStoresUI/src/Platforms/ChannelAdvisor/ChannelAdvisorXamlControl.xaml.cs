using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Interaction logic for ChannelAdvisorXamlControl.xaml
    /// </summary>
    public partial class ChannelAdvisorXamlControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ChannelAdvisorXamlControl()
        {
            InitializeComponent();
        }
    }
}
