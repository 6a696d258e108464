/*
 * Holds the code-behind for a WPF setup control whose constructor only builds the layout declared
 * in its XAML.
 */
using RenvaTia.Stores.Communication;
using System.Windows;
using System.Windows.Controls;

namespace RenvaTia.Stores.UI.Platforms.BigCommerce
{
    /// <summary>
    /// Interaction logic for BigCommerceSetupControl.xaml
    /// </summary>
    public partial class BigCommerceSetupControl : UserControl
    {
        public BigCommerceSetupControl()
        {
            InitializeComponent();
        }
    }
}
