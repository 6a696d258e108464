using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce
{
    /// <summary>
    /// WPF UI for editing a BigCommerce store
    /// </summary>
    public partial class BigCommerceStoreView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BigCommerceStoreView"/> class.
        /// </summary>
        public BigCommerceStoreView()
        {
            InitializeComponent();
        }
    }
}
