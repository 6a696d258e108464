using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.Etsy
{
    /// <summary>
    /// Interaction logic for EtsyConnectionView.xaml
    /// </summary>
    public partial class EtsyConnectionView : UserControl
    {
        public EtsyConnectionView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Interaction logic for EtsyWelcomeView.xaml
    /// </summary>
    public partial class EtsyWelcomeView : UserControl
    {
        public EtsyWelcomeView()
        {
            InitializeComponent();
        }
    }
}
