using System.Windows;
using Selteza.Shared.UI;

namespace RenvaTia.Stores.UI.Orders.Split
{
   /// <summary>
    /// Interaction logic for DefinitionPage.xaml
    /// </summary>
    public partial class SplitPanel
    {
        /// <summary>
        /// Initialize a new instance of the <see cref="SplitPanel"/> class.
        /// </summary>
        public SplitPanel()
        {
            InitializeComponent();
        }
    }
}
