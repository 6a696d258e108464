using System.Windows.Controls;
using System.Windows.Markup;

namespace RenvaTia.Stores.UI.Platforms.Walmart
{
    /// <summary>
    /// Interaction logic for WalmartOAuthControl.xaml
    /// </summary>
    public partial class WalmartOAuthControl : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WalmartOAuthControl()
        {
            InitializeComponent();
        }
    }
}
