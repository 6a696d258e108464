using System.Windows;

namespace RenvaTia.Stores.UI.Orders.Split
{
   /// <summary>
    /// Interaction logic for OrderUnitSplitOptionsPage.xaml
    /// </summary>
    public partial class SplitOptionsPanel
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="SplitOptionsPanel"/> class.
        /// </summary>
        public SplitOptionsPanel()
        {
            InitializeComponent();
        }
    }
}
