using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce
{
    /// <summary>
    /// WPF UI for BigCommerce account settings
    /// </summary>
    public partial class BigCommerceAccountView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BigCommerceAccountView()
        {
            InitializeComponent();
        }
    }
}
